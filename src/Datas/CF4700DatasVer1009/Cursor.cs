/*
 * Holds cursor display and search settings as public serializable fields, mostly 16-bit shorts.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Cursor
    {
        public short searchMode;
        public short XDeltaMode;
        public short YDeltaMode;
        public short searchEnhance;
        public short searchLineOnOff;
        public short timeMode;
        public short timeModeDisp;
        /// <summary>
        /// baseCursorPos, deltaStartPos and deltaStopPos are 64-bit long, and nothing here keeps
        /// deltaStartPos at or below deltaStopPos.
        /// </summary>
        public long baseCursorPos;
        public long deltaStartPos;
        public long deltaStopPos;
        public short showOverallOnOff;
        public short XTypeOnOff;
        public short YTypeOnOff;
        public short XUnit;
        public short YUnit;
        public short YUnitLog;
    }
}
