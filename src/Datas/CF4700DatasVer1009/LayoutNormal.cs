/*
 * Holds normal-layout settings in eight 16-bit public fields. horizontalGraphNum and
 * verticalGraphNum are stored without any bound or consistency check.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class LayoutNormal
    {
        public short overlayOnOff;
        public short graphAltType;
        public short horizontalGraphNum;
        public short verticalGraphNum;
        public short waveOnlyOnOff;
        public short cursorInterlockOnOff;
        public short orbitOnOff;
        public short schedule;
    }
}
