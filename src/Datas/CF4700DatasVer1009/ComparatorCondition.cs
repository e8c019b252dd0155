/*
 * Top of the judgement settings. The common, block-area and line settings each sit in their own
 * typed list, created empty with the object, so a new instance can be filled with Add straight
 * away.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 判定に関する設定
    /// </summary>
    [Serializable]
    public class ComparatorCondition
    {
        /// <summary>
        /// 判定共通の設定
        /// </summary>
        public ComparatorCommons comparatorCommon = new ComparatorCommons();
        /// <summary>
        /// 基板種類毎の領域判定設定
        /// </summary>
        public ComparatorBlocks comparatorBlock = new ComparatorBlocks();
        /// <summary>
        /// 基板種類毎の直線判定設定
        /// </summary>
        public ComparatorShapes comparatorShape = new ComparatorShapes();

        public ComparatorCondition()
        {
        }
    }
}
