/*
 * Holds signal-output settings as public serializable fields: mostly 32-bit floats for
 * frequencies, amplitudes and timing, and 16-bit shorts for flags and switches.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Sigout
    {
        public short sigoutKind;
        public float sinFreq;
        /// <summary>
        /// amp and ampValue are independent float fields that this class does not relate.
        /// </summary>
        public float amp;
        public float offset;
        public short mode;
        public short burstCycle;
        public float burstTime;
        public float burstPeriod;
        public short taperOnOff;
        public float taperRise;
        public float taperFall;
        public short pinkFilter;
        public short octFilterFlag;
        public short CHOnOff;
        public short typeFlag;
        public short ampUnit;
        public short dataFileCH;
        public short ampMode;
        public float ampValue;
        public short repeatOnOff;
        public short startSyncOnOff;
        public float currentPosition;
        /// <summary>
        /// startFreq and stopFreq are stored as given; nothing orders them or ties them to sinFreq.
        /// </summary>
        public float startFreq;
        public float stopFreq;
        public short sigoutChannel;
        public short octFilter11Flag;
        public short octFilter13Flag;
        public short sigoutImpedance;
        public short addOnOff;
    }
}
