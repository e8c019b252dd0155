/*
 * Holds one analog input channel's settings as public fields. Because the class is [Serializable],
 * its fields are stored and read back by name, so renaming or retyping a field changes what saved
 * data can load.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Analog
    {
        public short channel;
        public short autoZero;
        public double ampRangedBVrms;
        public short couple;
        public short input;
        public short filter;
        public short autoRangeOnOff;
        public short ADOverAutoRangeOnOff;
        public short rangeUnitFlag;
        public short rangeFlag;
        public short timeConstFlag;
        public float servoDelay;
        public short inputEnvelopeOnOff;
        public short monitorVolumeOnOff;
        public short fluctuationFrequencyBandTypeFlag;
        public short inputLPFilterFlag;
        public double inputBPLPFilterValue;
        public short inputHPFilterFlag;
        public double inputBPHPFilterValue;
        /// <summary>
        /// Starts as an empty string rather than null on a new instance, but a deserialized
        /// instance keeps whatever value was stored.
        /// </summary>
        public string cHComment = "";
    }
}
