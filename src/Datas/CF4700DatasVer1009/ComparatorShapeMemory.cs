using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 直線判定でのメモリ管理
    /// </summary>
    [Serializable]
    public class ComparatorShapeMemory
    {
        /// <summary>
        /// NG有り判定になる件数
        /// </summary>
        public long ngCountNum;
        /// <summary>
        /// NGキャンセル件数
        /// </summary>
        public short ngCancelCountValue;
        /// <summary>
        /// 判定種類のフラグ
        /// </summary>
        public short compareTypeFlag;
        /// <summary>
        /// 連続画像のキャンセル件数
        /// </summary>
        public short timeNgCancelCountValue;
        /// <summary>
        /// 判定領域
        /// </summary>
        public ComparatorShapeAreas comparatorShapeArea = new ComparatorShapeAreas();
        /// <summary>
        /// The area collection is created at declaration and starts empty; ngCountNum is a long
        /// while the other counts are short.
        /// </summary>
        public ComparatorShapeMemory() {
        }
    }
}
