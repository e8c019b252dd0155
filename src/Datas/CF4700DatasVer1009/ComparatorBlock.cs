/*
 * Holds the block-area image display flag and the per-board block settings list. Each new instance
 * creates that list empty, so callers can Add to it without a null check.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 基板種類毎の領域判定設定
    /// </summary>
    [Serializable]    
    public class ComparatorBlock
    {
        /// <summary>
        /// ブロック領域画像表示オンオフフラグ
        /// </summary>
        public short blockRunScreenWaveModeOnOff;
        /// <summary>
        /// 領域判定での基板毎の基本設定
        /// </summary>
        public ComparatorBlockDatas comparatorBlockData = new ComparatorBlockDatas();

        public ComparatorBlock()
        {
        }
    }
}
