using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// リレー出力の条件メモリ
    /// </summary>
    [Serializable]
    public class RelayOutputMemory
    {
        /// <summary>
        /// 条件メモリフラグ
        /// </summary>
        public short memoryTypeFlag;
        /// <summary>
        /// 領域毎の比較番号
        /// </summary>
        public short blkCompareNo;
        /// <summary>
        /// 図形毎の比較番号
        /// </summary>
        public short shapeCompareNo;

        /// <summary>
        /// Empty constructor kept for serialization; all three fields start at zero.
        /// </summary>
        public RelayOutputMemory()
        {
        }
    }
}
