/*
 * Holds frequency settings twice, once in base fields and once in audio fields, each set with its
 * own range flag, span flag and double centre frequency, plus zoomOnOff and audioSampleFlag.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Freq
    {
        public short zoomOnOff;
        public short rangeBaseFlag;
        public short spanBaseFlag;
        public double centerFreqBase;
        public short audioSampleFlag;
        public short rangeAudioFlag;
        public short spanAudioFlag;
        public double centerFreqAudio;
    }
}
