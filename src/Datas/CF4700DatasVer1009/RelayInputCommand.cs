using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// リレー入力のコマンド入力
    /// </summary>
    [Serializable]
    public class RelayInputCommand
    {
        /// <summary>
        /// 入力リレーのオンオフフラグ
        /// </summary>
        public short inputRelayOnOff;
        /// <summary>
        /// 引数情報
        /// </summary>
        public string commandInfo = "";
        /// <summary>
        /// 条件ファイル名
        /// </summary>
        public string fileName = "";

        /// <summary>
        /// Strings start as empty rather than null, so consumers need no null check on a new
        /// object.
        /// </summary>
        public RelayInputCommand()
        {
        }
    }
}
