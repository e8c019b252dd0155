/*
 * Pairs a base master channel with its MasterCHPairs collection, which is created on construction
 * so it starts non-null.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class MasterCH
    {
        public short baseMasterCH;

        public MasterCHPairs masterCHPair = new MasterCHPairs();
    }
}
