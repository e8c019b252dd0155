using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 領域判定でのメモリ管理
    /// </summary>
    [Serializable]
    public class ComparatorBlockMemory
    {
        /// <summary>
        ///  NG有り判定になる件数
        /// </summary>
        public long ngCountNum;
        #region 判定レベル値
        /// <summary>
        /// 判定レベル値のフラグ
        /// </summary>
        public short judgeLevelTypeFlag;
        #endregion
        /// <summary>
        /// 判定種類のフラグ
        /// </summary>
        public short compareTypeFlag;
        /// <summary>
        /// 面積のレベルの下値
        /// </summary>
        public long areaLowLevelValue;
        /// <summary>
        /// 面積のレベルの上値
        /// </summary>
        public long areaUpLevelValue;
        /// <summary>
        /// 判定領域
        /// </summary>
        public ComparatorBlockAreas comparatorBlockArea = new ComparatorBlockAreas();
        /// <summary>
        /// The area collection starts empty; nothing checks that areaLowLevelValue stays at or
        /// below areaUpLevelValue.
        /// </summary>
        public ComparatorBlockMemory() {
        }
    }
}
