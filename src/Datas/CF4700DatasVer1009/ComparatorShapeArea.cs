/*
 * Holds one line-area text, initialised to an empty string so a fresh instance has no null text.
 */
using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 直線判定での判定領域
    /// </summary>
    [Serializable]
    public class ComparatorShapeArea
    {
        /// <summary>
        /// 領域の情報
        /// </summary>
        public string lineInfo = "";
        public ComparatorShapeArea() {
        }
    }
}
