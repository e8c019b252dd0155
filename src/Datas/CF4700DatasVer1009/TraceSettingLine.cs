using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Settings for a single order line. lineNo selects the line it is drawn on.
	/// </summary>
	[Serializable]
	public class TraceSettingLine
	{
		// 次単線
		public short lineOnOff;					// On/Off
		public ulong lineColor;					// カラー
		public short lineType;					// タイプ
		public short lineBandWidthFlag;			// BW指定フラグ
		public float lineHz;					// Hz指定値
		public float lineOrd;					// Ord指定値
		public short lineNo;					// 表示ライン番号
	}
}
