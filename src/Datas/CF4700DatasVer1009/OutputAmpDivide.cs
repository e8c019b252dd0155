/*
 * One freqValue/targetValue pair of doubles in a Servo's outputAmpDivide list.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class OutputAmpDivide
    {
        public double freqValue;
        public double targetValue;
    }
}
