/*
 * Stores seven 16-bit control settings as public serializable fields with no validation, so any
 * short, including a negative one, is kept as given.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class ControlCommon1
    {
        public short inputCCLDDisconnectionDetectOnOff;
        public short memoryMediaType;
        public short memoryMediaCopyMoveType;
        public short dBViewModeOnOff;
        public short memoryMediaTypeAssistOK;
        public short memoryMediaTypeAssistNG;
        public short diChatteringIntervalValue;
    }
}
