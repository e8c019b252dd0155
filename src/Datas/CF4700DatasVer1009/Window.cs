/*
 * Holds per-channel window settings. forceStartPos and forceStopPos are 64-bit longs that nothing
 * here orders, and expValue is a double.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Window
    {
        public short channel;
        public short windowFlag;
        public double expValue;
        public long forceStartPos;
        public long forceStopPos;
        public float forceTaper;
        public short windowShowOnOff;
    }
}
