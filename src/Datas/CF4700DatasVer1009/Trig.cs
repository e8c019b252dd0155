/*
 * Holds trigger settings as public serializable fields, with switches and positions as 16-bit
 * shorts.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Trig
    {
        public short trigOnOff;
        public short mode;
        public short source;
        public short channel;
        /// <summary>
        /// level, intLeveldB, extLevelVolt, extHysVolt, hist and dHCancelLevel are separate floats,
        /// and this class does not convert between them.
        /// </summary>
        public float level;
        public short intSlope;
        public short position;
        public short dHCPosition;
        public float hist;
        public short extCopule;
        public short extSlope;
        public short dHCancelOnOff;
        public float dHCancelLevel;
        public short anyChannelOnOff;
        public float intLeveldB;
        public float extLevelVolt;
        public float extHysVolt;
        public short undoOnOff;
        public short addModeType;
    }
}
