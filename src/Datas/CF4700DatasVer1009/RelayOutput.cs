using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// リレー出力設定
    /// </summary>
    [Serializable]
    public class RelayOutput
    {
        /// <summary>
        /// BUSY出力フラグ
        /// </summary>
        public short busyOutFlag;
        /// <summary>
        /// OKNG信号出力フラグ
        /// </summary>
        public short ngokOutFlag;
        /// <summary>
        /// リレー出力判定結果
        /// </summary>
        public RelayOutputJudges relayOutputJudge = new RelayOutputJudges();
        /// <summary>
        /// リレー出力条件メモリ
        /// </summary>
        public RelayOutputMemorys relayOutputMemory = new RelayOutputMemorys();

        /// <summary>
        /// Both child collections are created at declaration, so they are never null on a new
        /// object and start empty.
        /// </summary>
        public RelayOutput()
        {
        }
    }
}
