/*
 * Holds servo analysis settings: scalar public fields followed by two nested collections,
 * freqDivide and outputAmpDivide, both created on construction. Frequencies and several target
 * values are doubles, and sharedFilePath starts as an empty string on a new instance.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Servo
    {
        public short signalFlag;
        public short masterChFlag;
        public short sigoutChFlag;
        public double analysisFreq;
        public short inputAutoRangeOnOff;
        public short rangeFixOnOff;
        public short maxRangeOnOff;
        /// <summary>
        /// Stop is declared before start, and neither value is checked against the other.
        /// </summary>
        public double fraStopFreq;
        public double fraStartFreq;
        public short logSinSweepLineFlag;
        public short linSweepResolutionFlag;
        public short sameConditionOnOff;
        public short sweepDirection;
        public short continuousSweepAnalysisOnOff;
        public short continuousSweepDelay;
        public short autoResolutionOnOff;
        public short fraAverageNum;
        public short autoCouplingOnOff;
        public short autoCouplingFreqFlag;
        public short freqDivideOnOff;
        /// <summary>
        /// freqDivideNum is stored separately from the freqDivide collection, and nothing here
        /// keeps it equal to that collection's element count.
        /// </summary>
        public short freqDivideNum;
        public short fftDualRangeOnOff;
        public short fftStopFreq;
        public short fftStartFreqFlag;
        public short dualRangeAverageNum;
        public short fftMemoryNo;
        public short autoSigoutAmpOnOff;
        public short sigoutOffsetOnOff;
        /// <summary>
        /// sigoutDelayValue, averageNumValue and sampleDelayStartOffsetValue are 64-bit long, while
        /// the other counts and delays here are 16-bit short.
        /// </summary>
        public long sigoutDelayValue;
        public short sampleFlag;
        public long averageNumValue;
        public short sigoutDelayOnOff;
        public short outputAmpChFlag;
        public short outputAmpInputKindFlag;
        public short outputAmpInputUnitFlag;
        public short outputAmpControlKindFlag;
        public short outputAmpControlUnitFlag;
        public short outputAmpParamKindFlag;
        public float outputAmpAcceptableValue;
        public short outputAmpControlModeFlag;
        public double outputAmpConstantTargetValue;
        /// <summary>
        /// Likewise kept apart from the outputAmpDivide collection's element count.
        /// </summary>
        public short outputAmpDivideNum;
        public float autoResolutionThresholdValue;
        public short autoResolutionTargetChFlag;
        public short xFixOnOff;
        public float xFixUpperValue;
        public long sampleDelayStartOffsetValue;
        public string sharedFilePath = "";

        public FreqDivides freqDivide = new FreqDivides();
        public OutputAmpDivides outputAmpDivide = new OutputAmpDivides();
    }
}
