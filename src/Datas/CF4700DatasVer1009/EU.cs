/*
 * Holds per-channel settings as public serializable fields, mixing shorts and floats. YEUName
 * starts as an empty string, not null, on a new instance.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class EU
    {
        public short channel;
        public short YEUOnOff;
        public float YEUValue;
        public short YEUGain;
        public short YEUYUnitFlag;
        public float YEUSPEUSearchPosValue;
        public float calibrationValue;
        public string YEUName = "";
    }
}
