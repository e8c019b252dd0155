/*
 * Holds one list's display settings: twelve scalar fields, with baseFreq as a 64-bit long, plus a
 * ListPositions collection built by its initializer so listPosition is non-null on a new instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class List
    {
        public short listType;
        public short peakLevelOnOff;
        public short peakOrderFreq;
        public short peakHysOnOff;
        public short peakLevel;
        public short peakHys;
        public short listNo;
        public long baseFreq;
        public short fitOnOff;
        public short peakListNum;
        public short waveDisplayOnOff;
        public short nOnOff;

        public ListPositions listPosition = new ListPositions();
    }
}
