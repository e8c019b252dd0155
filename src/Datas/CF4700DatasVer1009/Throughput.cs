/*
 * Holds throughput recording settings in four 16-bit fields plus maxRecTime as a float, none of
 * them range-checked.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Throughput
    {
        public short sampleSizeFlag;
        public short trigFlag;
        public short ADOverFlag;
        public float maxRecTime;
        public short stopOnOff;
    }
}
