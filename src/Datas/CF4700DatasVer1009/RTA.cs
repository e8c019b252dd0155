/*
 * Holds six RTA settings as serializable fields: powerCalcTime is the only float, and the rest are
 * 16-bit shorts.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class RTA
    {
        public short powerCalcOnOff;
        public float powerCalcTime;
        public short linLeqCalcOnOff;
        public short timeConstFlag;
        public short octBandWidthFlag;
        public short rtaFreqRangeFlag;
    }
}
