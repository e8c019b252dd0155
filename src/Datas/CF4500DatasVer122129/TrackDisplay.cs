using System;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    /// <summary>
    /// Tracking display scales and smoothing settings; every value starts at zero, so each lower
    /// and upper pair starts equal.
    /// </summary>
    [Serializable]
    public class TrackDisplay
    {
        /// <summary>
        /// RPM軸スケールのオートスケールフラグ
        /// </summary>
        public short autoScaleOnOff;
        /// <summary>
        /// RPM下限値
        /// </summary>
        public float rpmLowScale;
        /// <summary>
        /// RPM上限値
        /// </summary>
        public float rpmUpScale;
        /// <summary>
        /// 秒単位トラッキング表示スケールのオン・オフフラグ
        /// </summary>
        public short secScaleOnOff;
        /// <summary>
        /// 秒単位スケールの下限値
        /// </summary>
        public float secLowScale;
        /// <summary>
        /// 秒単位スケールの上限値
        /// </summary>
        public float secUpScale;
        /// <summary>
        /// スピードトラッキングのオン・オフフラグ
        /// </summary>
        public short kmhScaleOnOff;
        /// <summary>
        /// 速度下限値
        /// </summary>
        public float kmhLowScale;
        /// <summary>
        /// 速度上限値
        /// </summary>
        public float kmhUpScale;
        /// <summary>
        /// スピードに合わせる係数
        /// </summary>
        public float kmhFactor;
        /// <summary>
        /// 平滑化タイプ
        /// </summary>
        public short smoozeType;
        /// <summary>
        /// 平滑化個数
        /// </summary>
        public short smoozeNum;
        /// <summary>
        /// トラッキングモニタオンオフフラグ
        /// </summary>
        public short TrackDisplayMonitorOnOff;

        /// <summary>
        /// Nothing checks that each lower scale stays below its upper scale or that smoothing
        /// counts are positive.
        /// </summary>
        public TrackDisplay()
        {
        }
    }
}
