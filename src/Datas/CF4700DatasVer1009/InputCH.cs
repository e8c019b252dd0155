/*
 * Pairs a channel number with its on/off setting, both 16-bit shorts.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class InputCH
    {
        public short channelOnOff;
        public short channel;
    }
}
