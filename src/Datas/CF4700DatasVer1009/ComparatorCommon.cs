using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 判定共通の設定
    /// </summary>
    [Serializable]
    public class ComparatorCommon
    {
        /// <summary>
        /// ２値判定か多値判定かを選択するフラグ(0:多値,、1:2値)
        /// </summary>
        public short doModeSelectFlag;
        /// <summary>
        /// 判定NGの条件取得フラグ
        /// </summary>
        public short ngJudgeCondFlag;
        /// <summary>
        /// １件ごとの制御オンオフフラグ
        /// </summary>
        public short singleModeOnOff;
        /// <summary>
        /// 画像取り込み待ち時間
        /// </summary>
        public short timerOnoff;
        /// <summary>
        /// 判定時間
        /// </summary>
        public long compTimeValue;
        /// <summary>
        ///２回目以降のトリガへのマスク期間
        /// </summary>
        public long startDelayValue;
        /// <summary>
        /// 判定開始クリアのオンオフフラグ
        /// </summary>
        public short startClearOnOff;
        /// <summary>
        /// 位置ずれY判定値
        /// </summary>
        public float moveOffsetYValue;
        /// <summary>
        /// 画像取り込み完了チェックのオンオフフラグ
        /// </summary>
        public short conditionCheckOnOff;

        /// <summary>
        /// Every field starts at zero, which for doModeSelectFlag means the multi-value mode per
        /// its comment.
        /// </summary>
        public ComparatorCommon()
        {
        }
    }
}
