using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// リレーに関する設定情報
    /// </summary>
    [Serializable]
    public class Relay
    {
        /// <summary>
        /// リレー入力設定
        /// </summary>
        public RelayInputs relayInput = new RelayInputs();
        /// <summary>
        /// リレー出力設定
        /// </summary>
        public RelayOutputs relayOutput = new RelayOutputs();

        /// <summary>
        /// Both relay collections are created at declaration and start empty, never null.
        /// </summary>
        public Relay()
        {
        }
    }
}
