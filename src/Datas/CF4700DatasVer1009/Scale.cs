/*
 * Holds axis limits as forty-six floats in twenty-three Up/Low pairs, each pair declared Up first.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class Scale
    {
        /// <summary>
        /// No pair is checked for order: a Low larger than its Up, a NaN or an infinity is stored
        /// as given.
        /// </summary>
        public float timeUpScale;
        public float timeLowScale;
        public float corrUpScale;
        public float corrLowScale;
        /// <summary>
        /// The time, fourie, cross, frf and power groups each have Lin, Log and MagLog pairs. The
        /// time group also has the unqualified pair above, with the corr pair declared between
        /// them.
        /// </summary>
        public float timeLinUpScale;
        public float timeLinLowScale;
        public float timeLogUpScale;
        public float timeLogLowScale;
        public float timeMagLogUpScale;
        public float timeMagLogLowScale;
        public float fourieLinUpScale;
        public float fourieLinLowScale;
        public float fourieLogUpScale;
        public float fourieLogLowScale;
        public float fourieMagLogUpScale;
        public float fourieMagLogLowScale;
        public float crossLinUpScale;
        public float crossLinLowScale;
        public float crossLogUpScale;
        public float crossLogLowScale;
        public float crossMagLogUpScale;
        public float crossMagLogLowScale;
        public float frfLinUpScale;
        public float frfLinLowScale;
        public float frfLogUpScale;
        public float frfLogLowScale;
        public float frfMagLogUpScale;
        public float frfMagLogLowScale;
        public float cohUpScale;
        public float cohLowScale;
        public float realImagUpScale;
        public float realImagLowScale;
        public float phaseUpScale;
        public float phaseLowScale;
        public float powerLinUpScale;
        public float powerLinLowScale;
        public float powerLogUpScale;
        public float powerLogLowScale;
        public float powerMagLogUpScale;
        public float powerMagLogLowScale;
        public float histUpScale;
        public float histLowScale;
        /// <summary>
        /// Limits here come as separate X and Y pairs, unlike the single pair kept for every other
        /// quantity.
        /// </summary>
        public float nyqXUpScale;
        public float nyqXLowScale;
        public float nyqYUpScale;
        public float nyqYLowScale;
    }
}
