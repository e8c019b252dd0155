using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Data source settings. The channel and block numbers select where the data comes from.
	/// </summary>
	[Serializable]
	public class Source
	{
		public short serverType;                // Server type（Local、Remotel）
		public short unitTrackMyChannel;        // UnitTrack 自チャネル番号
		public short unitCurrntKind;            // UnitCurrent 指定種別 0:Auto 1:Manual 
		public short unitCurrntMyChannel;       // UnitCurrent 自チャネル番号
		public short unitCurrntMasterChannel;   // UnitCurrent 元データ番号設定 0:myCh
		public short unitBlockMyChannel;        // UnitBlk 自チャネル番号
		public short unitBlockBlkNo;            // UnitBlk Blk番号
		public short fileKind;                  // 選択ファイル種類 0:data1 1:data2
		public short rtaDataInputKindFlag;      // Rtaデータ数直接指定フラグ
		/// <summary>
		/// Starts as empty, not null.
		/// </summary>
		public string connectFileName = "";		// 連結FileName			
	}
}
