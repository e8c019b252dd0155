/*
 * Serializable holder for six text settings. None is initialized, so each stays null until
 * assigned.
 */
using System;
using CF4700ConditionConverter.Converters;

namespace CF4700ConditionConverter.Datas.CF4700Environments
{
    [Serializable]
    public class CF4700Environment
    {
        public string BPS { get; set; }
        public string CharacterBit { get; set; }
        public string ParityCheck { get; set; }
        public string StopBit { get; set; }
        public string FlowControl { get; set; }
        public string Terminator { get; set; }
    }
}
