/*
 * Bundles a CF4700Environment condition with a save folder path. The constructor fills six
 * settings (BPS, character bit, parity check, stop bit, flow control, terminator) with the
 * matching default index from CF4700EnvironmentChoices, stored as strings.
 */
using CF4700ConditionConverter.Datas.CF4700Environments;

namespace CF4700ConditionConverter.Datas.Apps
{
    public class CF4700EnvironmentDataPack
    {
        /// <summary>
        /// Only this class can replace the object, so callers change the settings in place on the
        /// same instance.
        /// </summary>
        public CF4700Environment Condition { get; private set; }
        public string SaveFolderPath { get; set; }

        public CF4700EnvironmentDataPack()
        {
            //------------------------------------------------------------------------------
            //  Instance
            //------------------------------------------------------------------------------
            Condition = Condition ?? new CF4700Environment();

            //------------------------------------------------------------------------------
            //  Set Default Value
            //------------------------------------------------------------------------------
            Condition.BPS = CF4700EnvironmentChoices.DefaultIndexBPS.ToString();
            Condition.CharacterBit = CF4700EnvironmentChoices.DefaultIndexCharacterBit.ToString();
            Condition.ParityCheck = CF4700EnvironmentChoices.DefaultIndexParityCheck.ToString();
            Condition.StopBit = CF4700EnvironmentChoices.DefaultIndexStopBit.ToString();
            Condition.FlowControl = CF4700EnvironmentChoices.DefaultIndexFlowControl.ToString();
            Condition.Terminator = CF4700EnvironmentChoices.DefaultIndexTerminator.ToString();

            // Starts as an empty string rather than null, so reading or concatenating the path
            // works before one is chosen.
            SaveFolderPath = "";
        }
    }
}
