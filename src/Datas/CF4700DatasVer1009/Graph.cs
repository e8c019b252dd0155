/*
 * Holds one graph's colour and display-switch settings as public serializable fields: fourteen
 * 64-bit unsigned colour values, followed by seventeen 16-bit line-type and on/off settings.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Graph
    {
        /// <summary>
        /// The class neither interprets nor checks the colour values; each is stored as a raw
        /// ulong.
        /// </summary>
        public ulong colorBackGround;
        public ulong colorFrameBackGround;
        public ulong colorXYDotLine;
        public ulong colorGridLine;
        public ulong colorAnnoForeGround;
        public ulong colorAnnoActive;
        public ulong colorCursor;
        public ulong colorDelta;
        public ulong colorFrameLine;
        public ulong colorOverlayLine;
        /// <summary>
        /// These four names begin with a capital C. Serialization matches fields by exact name, so
        /// changing the case would stop stored values from loading.
        /// </summary>
        public ulong ColorActiveArea;
        public ulong ColorListBackGround;
        public ulong ColorListFontColor;
        public ulong ColorSelectDataLine;
        public short typeXYDotLine;
        public short typeGridLine;
        public short typeCursor;
        public short typeDelta;
        public short gridStat;
        public short servoFRFPhaseOnOff;
        public short servoFRFCoherenceOnOff;
        public short servoFRFPhaseEvenOnOff;
        public short servoFRFPhaseOverlayOnOff;
        public short servoCoQuadOnOff;
        public short servoNicholsOnOff;
        public short yAxisLabelRightOnOff;
        public short servoNyquistOnOff;
        public short servoMonitorOverlayOnOff;
        public short memoryGraphDispOnOff;
        public short servoPowerSpectrumOnOff;
        public short typeLineWidth;
    }
}
