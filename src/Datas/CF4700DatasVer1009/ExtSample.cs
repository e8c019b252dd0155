/*
 * Holds external sampling settings as serializable public fields. level and hysteresis are 32-bit
 * floats, extSamplePulseRevValue is a double and extSampleDivideFactor is a 64-bit long.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class ExtSample
    {
        public short extChannel;
        public short slope;
        public short coupling;
        public float level;
        public float hysteresis;
        public short extSampleCHOnOff;
        public double extSamplePulseRevValue;
        public short extSampleDivideOnOff;
        public long extSampleDivideFactor;
        public short levelMode;
    }
}
