using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Scale and smoothing settings for the track display. The polar scale uses double while the
	/// other scales use float.
	/// </summary>
	[Serializable]
	public class TrackDisplay
	{
		// Scale settings
		public short xScaleMode;                // X軸 X_LIN or X_log
		public float rpmLowScale;               // RPM軸下限
		public float rpmUpScale;                // RPM軸上限 
		public short secScaleOnOff;				// SEC. scale on/off
		public float secLowScale;				// SEC. 下限
		public float secUpScale;				// SEC. 上限
		public short smoozeType;				// スムージング 回数/%
		public short smoozeNum;                 // スムージング 値
		public short TrackDisplayMonitorOnOff;  // Track Display Monitor表示on/off
		public short xRevScaleOnOff;			// x:polar scale on/off
		public double xRevLowScale;				// x:polar 下限
		public double xRevUpScale;				// x:polar 上限
		public double xRevFactor;				// x:polar factor
		/// <summary>
		/// Starts empty rather than null.
		/// </summary>
		public string xRevScaleUnit = "";		// x:polar 単位
	}
}
