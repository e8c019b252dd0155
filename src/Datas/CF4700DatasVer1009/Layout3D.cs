/*
 * Holds the settings for one 3D layout as public serializable fields.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Layout3D
    {
        public short schedule;
        public short mode;
        public short lineMemberFlag;
        public short angleFlag;
        public short heightFlag;
        public short colorType;
        public float zCursorPosition;
        public short verticalSectionOnOff;
        public short horizontalSectionOnOff;
        public short peakSearchOnOff;
        public short peakSearchRangeFlag;
        public short maxOrderOnOff;
        public short trackCursorOnOff;
        public short selectLineOnOff;
        public short selectMode;
        /// <summary>
        /// The select bounds come in Up/Low pairs for block (short), rpm (float) and seconds
        /// (float), and nothing checks that Up is not below Low.
        /// </summary>
        public short selectBlockUp;
        public short selectBlockLow;
        public float selectRpmUp;
        public float selectRpmLow;
        public float selectSecUp;
        public float selectSecLow;
        public short stepAutoOnOff;
        /// <summary>
        /// The only 64-bit long field in this class.
        /// </summary>
        public long stepAutoNum;
        public short frame3DDisplayType;
    }
}
