using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Order and octave analysis settings together with trace display flags.
	/// </summary>
	[Serializable]
	public class OrdAnalysis
	{
		public short ordMode;                   // 次数比分析/オクターブ分析
		public short octaveModeFlag;            // オクターブ分析モード フラグ
		public short scanPeakOnOff;             // ピーク探索有無
		public short scanBandOnOff;             // バンド探索有無
		public float POverallStartHz;           // Peak Search Start Hz
		public float POverallStopHz;            // Peak Search Stop Hz
		public float POverallStartOrd;          // Peak Search Start Order
		public float POverallStopOrd;           // Peak Search Stop Order
		public short showListOnOff;             // Show List on/off

		// Trace Setting
		public short activeDataType;			// 0 : アンバランス、1：整数成分、3：非同期成分、4：航跡線
		/// <summary>
		/// Stored zero-based from 0 to 7 and shown one-based from 1 to 8.
		/// </summary>
		public short activeLineNo;				// デフォルトアクティブライン　0-7（表示1-8）

		public short overallOnOff;              // OverALL on/off
		public ulong overallColor;              // カラー
		public short overallLineType;           // タイプ

		public short POAOnOff;                  // POA on/off
		public ulong POAColor;                  // カラー
		public short POALineType;               // タイプ

		public short allpassOnOff;              // ALL on/off
		public ulong allpasscolor;              // カラー
		public short allpassLineType;           // タイプ

		public short maxOrdOnOff;				// MAXORD on/off
		public ulong maxOrdColor;				// カラー
		public short maxOrdLineType;			// タイプ
		public short maxOrdBandWidthFlag;		// BW指定フラグ

		/// <summary>
		/// Created with every instance so that it is never null after construction, though it
		/// starts with no lines.
		/// </summary>
		public TraceSettingLines traceSettingLine = new TraceSettingLines();		// 任意データの20次単線
	}
}
