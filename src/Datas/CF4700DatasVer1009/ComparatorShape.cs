/*
 * Wraps the per-board line judgement settings list, which each instance creates empty so callers
 * can Add to it at once.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 基板種類毎の直線判定設定
    /// </summary>
    [Serializable]    
    public class ComparatorShape
    {
        /// <summary>
        /// 直線判定での基板毎の基本設定
        /// </summary>
        public ComparatorShapeDatas comparatorShapeData = new ComparatorShapeDatas();

        public ComparatorShape()
        {
        }
    }
}
