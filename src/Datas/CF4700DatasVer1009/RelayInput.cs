using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// リレー入力設定
    /// </summary>
    [Serializable]
    public class RelayInput
    {
        /// <summary>
        /// 条件ファイルのオンオフフラグ
        /// </summary>
        public short activeMemoryNo;
        /// <summary>
        /// 4段判定のオンオフ
        /// </summary>
        public short fourLevelCompOnOff;
        /// <summary>
        /// PNLファイルの取得オンオフフラグ
        /// </summary>
        public short pnlLoadOnOff;
        /// <summary>
        /// 繰り返し入力件数
        /// </summary>
        public short readCountNum;
        /// <summary>
        /// コマンド入力
        /// </summary>
        public RelayInputCommands relayInputCommand = new RelayInputCommands();

        /// <summary>
        /// The command collection is created at declaration and starts empty; the counters start at
        /// zero.
        /// </summary>
        public RelayInput()
        {
        }
    }
}
