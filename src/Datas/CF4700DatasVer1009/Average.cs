/*
 * Holds one set of averaging settings as serializable public fields: number and weightValue are
 * 64-bit long, sec is a float and the rest are 16-bit short.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Average
    {
        public short onOff;
        public short mode;
        public short type;
        public long number;
        public float sec;
        public short averageOverlapOnOff;
        public long weightValue;
        public short averageCH;
    }
}
