/*
 * Holds sampling settings in twelve 16-bit public fields. overlapFlag and overlap each have an
 * Offline counterpart stored independently, and nothing keeps the two in step.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Sample
    {
        public short frameFlag;
        public short sampleClock;
        public short overlapFlag;
        public short overlapFlagOffline;
        public short overlap;
        public short overlapOffline;
        public short ADOverCancel;
        public short delayOnOff;
        public short delay;
        public short delayBaseCH;
        public short maxOrder;
        public short extSampleClockFlag;
    }
}
