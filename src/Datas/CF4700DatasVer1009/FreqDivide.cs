/*
 * An entry of a Servo's freqDivide collection: a double frequency with three related settings.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class FreqDivide
    {
        public double freq;
        public short fraAverageNum;
        public float sigoutAmpValue;
        public short logSinSweepLineNum;
    }
}
