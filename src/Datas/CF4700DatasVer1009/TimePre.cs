/*
 * Holds per-channel switches as nine 16-bit shorts. smoozeNum is stored without a range check next
 * to its smoozeOnOff switch.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class TimePre
    {
        public short channel;
        public short trendOnOff;
        public short absOnOff;
        public short dcCancelOnOff;
        public short invertOnOff;
        public short smoozeOnOff;
        public short smoozeNum;
        public short jwType;
        public short jwDCCancelOnOff;
    }
}
