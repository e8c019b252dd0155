using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 直線判定での基板毎の基本設定
    /// </summary>
    [Serializable]
    public class ComparatorShapeData
    {
        /// <summary>
        /// 判定を行う対象の場所
        /// </summary>
        public short kindFlag;
        /// <summary>
        /// NG判定設定
        /// </summary>
        public short attrFlag;
        /// <summary>
        /// 有効な判定メモリの番号
        /// </summary>
        public short activeMemoryNo;
        /// <summary>
        /// メモリ管理
        /// </summary>
        public ComparatorShapeMemorys comparatorShapeMemory = new ComparatorShapeMemorys();
        /// <summary>
        /// 判定データの文字列
        /// </summary>
        public ComparatorDataConds comparatorDataCond = new ComparatorDataConds();
        /// <summary>
        /// Both collections start empty; activeMemoryNo is not checked against the memory count.
        /// </summary>
        public ComparatorShapeData() {
        }
    }
}
