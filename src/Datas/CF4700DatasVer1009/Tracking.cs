/*
 * Holds tracking schedule settings as public serializable fields. The rpm start, stop and interval
 * values are doubles, the desired recording time is a float and the rest are 16-bit shorts, none
 * cross-checked.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Tracking
    {
        public short analysisModeOnOff;
        public short changeInformOnOff;
        public short slopeFlag;
        public short scheduleType;
        public double startRpmValue;
        public double stopRpmValue;
        public double rpmIntervalValue;
        public short timeModeIntervalTime;
        public short datTypeFlag;
        public short autoSaveOnOff;
        public float timeScheduleDesiredRecTime;
        public short rtaIntervalTimeConstOnOff;
    }
}
