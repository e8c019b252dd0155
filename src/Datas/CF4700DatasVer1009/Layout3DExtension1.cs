using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Extended 3D layout settings for Campbell and array drawing. It is serializable so it can be
	/// stored in the analyzer data files.
	/// </summary>
	[Serializable]
	public class Layout3DExtension1
	{
		public short frame3DArrayLineAndFillFlag;         // Array線・塗有無
		public short frame3DArrayDegreeFlag;              // deg指定有無
		public short frame3DArrayYScaleRatioFlag;         // Y軸対数非対数指定
		public ulong frame3DCampbellCircleColor;          // Campbell扇形表示色(未使用)
		public ulong frame3DCampbellOrderLineColor;       // 次数線色
		public short frame3DCampbellDrawAllOnOff;         // Campbell Draw ALL
		/// <summary>
		/// The Campbell order range runs from the lower to the upper value in steps of the delta
		/// value.
		/// </summary>
		public float frame3DCampbellDrawOrderLowerValue;  // Campbell Draw 下限値
		public float frame3DCampbellDrawOrderUpperValue;  // Campbell Draw 上限値
		public float frame3DCampbellDrawOrderDeltaValue;  // Campbell Draw ステップ値
		public short frame3DCampbellDrawOnOff;            // Campbell データ打ち込みあり/なし
		public float frame3DCampbellDrawFreqLowerValue;   // Campbell Draw 最小次数
		public float frame3DCampbellDrawFreqUpperValue;   // Campbell Draw 最大次数
		public float frame3DDrawRpmLowerValue;            // DRAW RPM 最下限値
		public float frame3DDrawRpmUpperValue;            // DRAW RPM 最上限値
	}
}
