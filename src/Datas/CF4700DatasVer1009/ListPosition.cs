/*
 * One list entry: a 64-bit position tagged with a 16-bit listID.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class ListPosition
    {
        public long position;
        public short listID;
    }
}
