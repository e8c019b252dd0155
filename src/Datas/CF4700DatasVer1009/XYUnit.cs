using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Per-graph axis and display settings.
	/// </summary>
	[Serializable]
	public class XYUnit
	{
		public short attr;                      // 属性
		public short YGain;						// Y軸ゲイン
		public float YUpScale;					// Y軸上限
		public float YLowScale;					// Y軸下限

		public short XZoomOnOff;                // XZoomスケール(複素共役込み)
		/// <summary>
		/// The zoom bounds are long integers, unlike the float Y bounds.
		/// </summary>
		public long XZoomStart;                 // XZoom開始
		public long XZoomStop;                  // XZoom終了

		public short scaleType;                 // スケール(AUTO or MANUAL)
		public short XLinLog;					// X  Lin or Log
		public short YLinLog;                   // Y  Lin or Log
		public short YMagMode;					// Y  Log  20LOG or LIN
		public short powerStat;					// Power Spectrum ON or OFF
		public short Y2Scale;                   // Y軸Log時、スケール拡張モード(10mのべき乗)

		// Vector Macro/Vector Micro
		public short YvStat;					// Yv Log  dB or 絶対値
		public short YUnwrapOnOff;              // UNWrap on/off
		public short rtaFreqRangeFlag;          // Real Time RTA Oct 周波数Range指定
		public short yGroupDelayOnOff;          // YWindowサイズ On/off

		public short yPhaseDispMode;            // PlotPhase表示モード

		/// <summary>
		/// This value and xScaleFlag belong to the UI side only and are unrelated to the analyzer's
		/// internal parameters.
		/// </summary>
		public short yAutoScaleSpan;            // 自動スケール対象存在度（CF-9700UI側のパラメータとなり、CF4700内部パラメータとは無関係）
		public short xScaleFlag;                // X軸スケールフラグ(特殊グラフ使用)(CF-9700UI側のパラメータとなり、CF4700内部パラメータとは無関係)
		public short rtaAttr;					// RTA 属性
	}
}
