/*
 * Holds tracking calculation settings: start, stop and interval rpm as floats plus three 16-bit
 * flags, none cross-checked.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class TrackingCalc
    {
        public short trackCalcTypeFlag;
        public float trackCalcStartRpmValue;
        public float trackCalcRpmIntervalValue;
        public short trackCalcSlopeFlag;
        public float trackCalcStopRpmValue;
        public short trackCalcFileChKindFlag;
    }
}
