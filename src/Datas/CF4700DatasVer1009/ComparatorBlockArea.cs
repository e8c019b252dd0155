using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    /// <summary>
    /// 領域判定での判定領域
    /// </summary>
    [Serializable]
    public class ComparatorBlockArea
    {
        /// <summary>
        /// X方向の座標高値
        /// </summary>
        public double xUpperValue;
        /// <summary>
        /// X座標の低い値
        /// </summary>
        public double xLowerValue;
        /// <summary>
        /// Y方向の座標高値
        /// </summary>
        public double yUpperValue;
        /// <summary>
        /// Y座標の低い値
        /// </summary>
        public double yLowerValue;

        /// <summary>
        /// Bounds start at zero; nothing enforces that each lower value stays at or below its upper
        /// value.
        /// </summary>
        public ComparatorBlockArea()
        {
        }
    }
}
