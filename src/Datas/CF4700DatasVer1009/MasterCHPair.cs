/*
 * Links a master channel to an input channel under a pairID, all three 16-bit.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class MasterCHPair
    {
        public short masterChannel;
        public short inputChannel;
        public short pairID;
    }
}
