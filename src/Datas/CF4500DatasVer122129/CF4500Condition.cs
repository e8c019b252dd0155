using System;
using System.Xml.Serialization;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
	/// <summary>
	/// 解析部・アナログフィルタモードデータ
	/// </summary>
	[Serializable]
	public class AnalogFiler
	{
		// ------------------------------------------------------------
		// メンバ変数
		
		/// <summary>
		/// アナログフィルタモード
		/// </summary>
		public short filterHPFlag;

		/// <summary>
		/// アナログフィルタモード
		/// </summary>
		public short filterLPFlag;

		/// <summary>
		/// アナログオレベルフィルタモード
		/// </summary>
		public float filterBPHPValue;

		/// <summary>
		/// アナログオレベルフィルタモード
		/// </summary>
		public float filterBPLPValue;

		/// <summary>
		/// エンベロープ
		/// </summary>
		public short envelopeOnOff;
	}
	/// <summary>
	/// 解析部・トリガ設定データ
	/// </summary>
	[Serializable]
	public class Trig
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// トリガ有無
		/// </summary>
		public short trigOnOff;

		/// <summary>
		/// トリガモード
		/// </summary>
		public short mode;

		/// <summary>
		/// トリガソース
		/// </summary>
		public short source;

		/// <summary>
		/// トリガチャンネル
		/// </summary>
		public short channel;

		/// <summary>
		/// トリガレベル
		/// </summary>
		public short level;

		/// <summary>
		/// トリガ傾斜
		/// </summary>
		public short intSlope;

		/// <summary>
		/// トリガ位置
		/// </summary>
		public short position;

		/// <summary>
		/// 被測定データ
		/// </summary>
		public short dHCPosition;

		/// <summary>
		/// トリガヒステリシス
		/// </summary>
		public short hist;

		/// <summary>
		/// 外部トリガ入力カップリングモード
		/// </summary>
		public short extCopule;

		/// <summary>
		/// 外部トリガ入力傾斜
		/// </summary>
		public short extSlope;

		/// <summary>
		/// 被測定キャンセルフラグ
		/// </summary>
		public short dHCancelOnOff;

		/// <summary>
		/// 被測定キャンセルレベル
		/// </summary>
		public short dHCancelLevel;

		/// <summary>
		/// Add1トリガ有無
		/// </summary>
		public short add1OnOff;

		/// <summary>
		/// Add1 and or
		/// </summary>
		public short addModeType;
	}
	/// <summary>
	/// 解析部・トリガ設定データリスト
	/// </summary>
	[Serializable]
	public class Trigs : CollectionRoot
	{
		// プロパティ
		public Trig		this[int index]		{get{return (Trig)objListMembers[index];}	set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(Trig newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// Each list wraps objListMembers from CollectionRoot; the indexer casts to Trig, so a
		/// member of any other type would throw on read.
		/// </summary>
		public void	Insert(int index, Trig newObj)		{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
		/// <summary>
	/// 解析部・窓データ
	/// </summary>
	[Serializable]
	public class Window
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// チャンネル
		/// </summary>
		public short channel;

		/// <summary>
		/// 窓処理
		/// </summary>
		public short windowFlag;

		/// <summary>
		/// 強制開始位置時点でのウインドウレベル
		/// </summary>
		public double expValue;

		/// <summary>
		/// 強制開始位置
		/// </summary>
		public long forceStartPos;

		/// <summary>
		/// 強制終了位置
		/// </summary>
		public long forceStopPos;

		/// <summary>
		/// 強制開始位置終了位置のテーパー処理有(1)・無(0)
		/// </summary>
		public long forceTaper;

		/// <summary>
		/// DAT階確認用 ON(1)or OFF(0)
		/// </summary>
		public short windowShowOnOff;
	}

	/// <summary>
	/// 解析部・窓設定データリスト
	/// </summary>
	[Serializable]
	public class Windows : CollectionRoot
	{
		/// <summary>
		/// 新規Indexer
		/// </summary>
		public Window		this[int index]		{get{return (Window)objListMembers[index];}	set{objListMembers[index] = value;}}

		/// <summary>
		/// 新規Add
		/// </summary>
		/// <param name="newObj"></param>
		/// <returns></returns>
		public int	Add(Window newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// Insert and RemoveAt shift the indexes of later members, so positions taken before the
		/// call no longer match afterwards.
		/// </summary>
		public void	Insert(int index, Window newObj)		{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// レシプロ・トラッキングデータ
	/// </summary>
	[Serializable]
	public class Tracking
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// トラッキング解析OnOff
		/// </summary>
		public short analysisModeOnOff;

		/// <summary>
		/// 傾斜
		/// </summary>
		public short slopeFlag;

		/// <summary>
		/// 取込モード
		/// </summary>
		public short scheduleType;
	
		/// <summary>
		/// 開始値
		/// </summary>
		public double startRpmValue;

		/// <summary>
		/// 終了値
		/// </summary>
		public double stopRpmValue;

		/// <summary>
		/// RPM取り込み間隔値
		/// </summary>
		public double rpmIntervalValue;

		/// <summary>
		/// 偏差取込有無
		/// </summary>
		public short devRpmOnOff;

		/// <summary>
		/// 時間指定モード取込時間間隔値
		/// </summary>
		public double timeModeIntervalTime;

		/// <summary>
		/// 取込終了指定(-1:制限無し 1～:最大数 )
		/// </summary>
		public short maxBlockNumFlag;

		/// <summary>
		/// トラッキング取込方法(0～1 0:自動 1:手動)
		/// </summary>
		public short datTypeFlag;

		/// <summary>
		/// 取込情報設定時に通知をonにするかどうか(1:On 0:Off)
		/// </summary>
		public short changeInformOnOff;
	
		/// <summary>
		/// 測定終了時にオートセーブするかどうか
		/// </summary>
		public short autoSaveOnOff;
	}

	/// <summary>
	/// 解析部・トラッキング設定データ
	/// </summary>
	[Serializable]
	public class Trackings : CollectionRoot
	{
		// プロパティ
		public Tracking		this[int index]		{get{return (Tracking)objListMembers[index];}	set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(Tracking newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// The element order is kept as written, so the position in the list is the only link
		/// between a member and its slot in the file.
		/// </summary>
		public void	Insert(int index, Tracking newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 発振部・ノーマルモードデータ
	/// </summary>
	[Serializable]
	public class Sigout
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// チャンネル
		/// </summary>
		public short channel;

		/// <summary>
		/// 発振出力モード
		/// </summary>
		public short onOff;
		
		/// <summary>
		/// 出力信号種
		/// </summary>
		public short sigoutKind;
		
		/// <summary>
		/// Sine波
		/// </summary>
		public float sinFreq;
		
		/// <summary>
		/// Sine波分析周波数との連動機能 ON(1)or OFF(0)
		/// </summary>
		public short freqSyncMode;
		
		/// <summary>
		/// 振幅
		/// </summary>
		public float amp;

		/// <summary>
		/// オフセット
		/// </summary>
		public float offset;

		/// <summary>
		/// バーストモード
		/// </summary>
		public short mode;

		/// <summary>
		/// Burst Cycle
		/// </summary>
		public short burstCycle;

		/// <summary>
		/// Burst 1 & 2 連続時間       	
		/// </summary>
		public float burstTime;

		/// <summary>
		/// Burst 2連続時間       	
		/// </summary>
		public float burstPeriod;

		/// <summary>
		/// テーパー処理の有無を記録、ON(1)OFF(0)
		/// </summary>
		public short taperOnOff;

		/// <summary>
		/// 立ち上がり時間　    	
		/// </summary>
		public float taperRise;

		/// <summary>
		/// 立ち下がり時間     	
		/// </summary>
		public float taperFall;
		
		/// <summary>
		/// Pink Filtering  1:Ture  0:False
		/// </summary>
		public short pinkFilter;
		
		/// <summary>
		/// Out put XLR
		/// </summary>
		public short sigoutImpedance;
	}
	/// <summary>
	/// 発振部・ノーマルリストデータ
	/// </summary>
	[Serializable]
	public class Sigouts : CollectionRoot
	{
		// プロパティ
		public Sigout			this[int index]			{get{return (Sigout)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(Sigout			newObj)					{return objListMembers.Add(newObj);}
		/// <summary>
		/// Members have no key, so inserting a duplicate just adds a second entry.
		/// </summary>
		public void	Insert(int index, Sigout			newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					    {objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 発振部・スウィープモードデータ
	/// </summary>
	[Serializable]
	public class SigoutSweep
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// スィープ設定
		/// </summary>
		public short onOff;
		
		/// <summary>
		/// 開始周波数
		/// </summary>
		public float startFreq;
	
		/// <summary>
		/// 終了周波数
		/// </summary>
		public float stopFreq;
		
		/// <summary>
		/// テーパー処理の有無を記録、ON(1)OFF(0)
		/// </summary>
		public short taperOnOff;

		/// <summary>
		/// 立ち上がり時間       	
		/// </summary>
		public float taperRaiseTime;
	}
	/// <summary>
	/// 発振部・スウィープモードデータリスト
	/// </summary>
	[Serializable]
	public class SigoutSweeps : CollectionRoot
	{
		// プロパティ
		public SigoutSweep		this[int index]			{get{return (SigoutSweep)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(SigoutSweep			newObj)					{return objListMembers.Add(newObj);}
		/// <summary>
		/// These are thin wrappers over objListMembers; an out-of-range index throws, the same as
		/// it would on the underlying list.
		/// </summary>
		public void	Insert(int index, SigoutSweep	newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					    {objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// レシプロ・サンプリングオーダーデータ
	/// </summary>
	[Serializable]
	public class ExtSampleOrder
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// オーダー分析適用限界値
		/// </summary>
		public short extSampleMaxOrder;
	
		/// <summary>
		/// 外部サンプリングパルス入力DIV-4/8間の変換値
		/// </summary>
		public double extSamplePulseRevValue;

		/// <summary>
		/// 外部サンプルパルスのデバイダ機能ON or OFF
		/// </summary>
		public short extSampleDivideOnOff;

		/// <summary>
		/// 外部サンプルパルスのデバイダ値
		/// </summary>
		public long extSampleDivideFactor;
	}

	/// <summary>
	/// レシプロ・サンプリングオーダーデータリスト
	/// </summary>
	[Serializable]
	public class ExtSampleOrders : CollectionRoot
	{
		// プロパティ
		public ExtSampleOrder		this[int index]			{get{return (ExtSampleOrder)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(ExtSampleOrder newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// Add returns the index of the new member, so the first member added to an empty list gets
		/// 0.
		/// </summary>
		public void	Insert(int index, ExtSampleOrder newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					        {objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 解析部・TimePreデータ
	/// </summary>
	[Serializable]
	public class TimePre
	{
		// ------------------------------------------------------------
		// メンバ変数
		/// <summary>
		/// チャンネル
		/// </summary>
		public short channel;

		/// <summary>
		/// トレンド機能使用有無
		/// </summary>
		public short trendOnOff;

		/// <summary>
		/// 絶対値機能使用有無
		/// </summary>
		public short absOnOff;

		/// <summary>
		/// DCCancel機能使用有無
		/// </summary>
		public short dcCancelOnOff;
		
		/// <summary>
		/// Inverte機能使用有無
		/// </summary>
		public short invertOnOff;

		/// <summary>
		/// スムーズ機能使用有無
		/// </summary>
		public short smoozeOnOff;

		/// <summary>
		/// スムーズ機能のスムージング数値選択
		/// </summary>
		public short smoozeNum;

		/// <summary>
		/// JWの種類
		/// </summary>
		public short jwType;

		/// <summary>
		/// JWのDCCancel機能使用有無
		/// </summary>
		/// <remarks>サーボ対応ではなくなる為、廃止</remarks>
		public short jwDCCancelOnOff;
	}

	/// <summary>
	/// TimePreデータ
	/// </summary>
	[Serializable]
	public class TimePres : CollectionRoot
	{
		// プロパティ
		public TimePre		this[int index]		{get{return (TimePre)objListMembers[index];}	set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(TimePre newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// The element type is enforced only on read, through the cast in the indexer.
		/// </summary>
		public void	Insert(int index, TimePre newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 解析部・サンプリングデータ
	/// </summary>
	[Serializable]
	public class ExtSample
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// 外部サンプリングチャンネル
		/// </summary>
		public short extChannel;

		/// <summary>
		/// 外部サンプリングパルス入力コネクタ
		/// </summary>
		public short connector;

		/// <summary>
		/// 外部サンプル入力傾斜
		/// </summary>
		public short slope;
		
		/// <summary>
		/// 外部サンプルカップリングモード
		/// </summary>
		public short coupling;
		
		/// <summary>
		/// 外部サンプル入力レベル
		/// </summary>
		public float level;
	
		/// <summary>
		/// 外部サンプル入力ヒステリシス
		/// </summary>
		public float hysteresis;
	}

	/// <summary>
	/// 解析部・サンプリングデータリスト
	/// </summary>
	[Serializable]
	public class ExtSamples : CollectionRoot
	{
		// プロパティ
		public ExtSample		this[int index]		{get{return (ExtSample)objListMembers[index];}	set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(ExtSample newObj)					{return objListMembers.Add(newObj);}
		/// <summary>
		/// Deserialized elements fill the list in document order, and later code reads them by that
		/// order.
		/// </summary>
		public void	Insert(int index, ExtSample newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 解析部・EUモードデータ
	/// </summary>
	[Serializable]
	public class EU
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// チャンネル
		/// </summary>
		public short channel;
	
		/// <summary>
		/// Y値単位有無
		/// </summary>
		public short YEUOnOff;
	
		/// <summary>
		/// EU値
		/// </summary>
		public float YEUValue;
	
		/// <summary>
		/// EU設定方法
		/// </summary>
		public short YEUSetType;

		/// <summary>
		/// 電圧感度[V/EU](設定値の2、4 or 6乗で設定)
		/// </summary>
		public short YEUGain;

		/// <summary>
		/// 時間計測方法
		/// </summary>
		public short YEUSPEUTimeMonitor;

		/// <summary>
		/// 単位名称
		/// </summary>
		public string YEUName = "";
	}
	/// <summary>
	/// 解析部・EUモードデータリスト
	/// </summary>
	[Serializable]
	public class EUs : CollectionRoot
	{
		// プロパティ
		public EU		this[int index]	{get{return (EU)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(EU newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// EU.YEUName starts as "" rather than null, so an EU created without a name still
		/// serializes that field.
		/// </summary>
		public void	Insert(int index, EU newObj)		{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 解析部・解析ソースデータ
	/// </summary>
	[Serializable]
	public class Analog
	{
		// ------------------------------------------------------------
		// メンバ変数

		/// <summary>
		/// チャンネル
		/// </summary>
		public short channel;

		/// <summary>
		/// オートゼロ
		/// </summary>
		public short autoZero;
	
		/// <summary>
		/// 最大振幅レンジ
		/// </summary>
		public double ampRangedBVrms;

		/// <summary>
		/// カップリング
		/// </summary>
		public short couple;
	
		/// <summary>
		/// 入力モード
		/// </summary>
		public short input;

		/// <summary>
		/// アナログフィルタモード（使用していないが、ファイル上は存在する）
		/// </summary>
		/// <remarks>アナログオレベルフィルタモード(アナログフィルタを統合)</remarks>
		public short filter;

		/// <summary>
		/// オートレンジ
		/// </summary>
		public short autoRangeOnOff;
	}
	/// <summary>
	/// 解析部・解析ソースデータリスト
	/// </summary>
	[Serializable]
	public class Analogs : CollectionRoot
	{
		// プロパティ
		public Analog		this[int index]	{get{return (Analog)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(Analog newObj)					{return objListMembers.Add(newObj);}
		/// <summary>
		/// Analog.filter is kept even though it is unused, because the comment says the field still
		/// exists in the file and the class must match it.
		/// </summary>
		public void	Insert(int index, Analog newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}

	/// <summary>
	/// 解析部・周波数設定値詳細データ
	/// </summary>
	[Serializable]
	public class Freq
	{
		// --------------------------------------------------
		// メンバ変数
		
		/// <summary>
		/// ズーム機能のON/OFF制御
		/// 0:FFT中心線固定
		/// 1:ズーム
		/// </summary>
		public short zoomOnOff;

		/// <summary>
		/// 周波数レンジ設定状態
		/// 0:f(fmax~0)
		/// 1:f，f/2.56、f/5.12、f/10.24%、f/20.48、1/fmax(0(0)~fmax)
		/// </summary>
		public short rangeBaseFlag;

		/// <summary>
		/// スパン設定状態
		/// 0:BW
		/// 1:CF
		/// 2:ST
		/// </summary>
		public short spanBaseFlag;

		/// <summary>
		/// FFT中心周波数
		/// 周波数分析指定状態の基となるFFT中心周波数。
		/// Spanの設定により前後する為、分析設定完了後の値を持っている訳ではない。
		/// </summary>
		public double centerFreqBase;

		/// <summary>
		/// 注目するチャンネル
		/// </summary>
		public short zoomViewChannel;
	}
	/// <summary>
	/// 解析部・周波数設定値詳細データリスト
	/// </summary>
	[Serializable]
	public class Freqs : CollectionRoot
	{
		// プロパティ
		public Freq		this[int index]			{get{return (Freq)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(Freq newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// Freq.centerFreqBase is the base value before Span is applied, not the final analysed
		/// centre frequency.
		/// </summary>
		public void	Insert(int index, Freq newObj)		{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 解析部・アベレージデータ
	/// </summary>
	[Serializable]
	public class Average
	{
		// --------------------------------------------------
		// メンバ変数

		/// <summary>
		/// アベレージ機能のON or OFF
		/// </summary>
		public short onOff;

		/// <summary>
		/// アベレージの種類(Linear or Exponential)
		/// </summary>
		public short mode;

		/// <summary>
		/// アベレージのタイプ(Normal or PVMax or PVMin)
		/// </summary>
		public short type;

		/// <summary>
		/// Averege回数
		/// </summary>
		public long number;

		/// <summary>
		/// 表示更新周期単位[sec]
		/// </summary>
		public float sec;

		/// <summary>
		/// アベレージオーバーラップON or OFF
		/// </summary>
		public short averageOverlapOnOff;
	}
	/// <summary>
	/// 解析部・アベレージデータリスト
	/// </summary>
	[Serializable]
	public class Averages : CollectionRoot
	{
		// プロパティ
		public Average		this[int index]			{get{return (Average)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(Average newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// Average.number is a long and Average.sec is a float, so converting them to other numeric
		/// types may lose range or precision.
		/// </summary>
		public void	Insert(int index, Average newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 解析部・分析アルゴリズムデータ
	/// </summary>
	[Serializable]
	public class Sample
	{
		// --------------------------------------------------
		// メンバ変数

		/// <summary>
		/// 分析選択
		/// </summary>
		public short frameFlag;

		/// <summary>
		/// 基準サンプルクロック
		/// </summary>
		public short sampleClock;

		/// <summary>
		/// 測定中Overlap
		/// </summary>
		public short overlapFlag;

		/// <summary>
		/// 再生中Overlap
		/// </summary>
		public short overlapFlagOffline;

		/// <summary>
		/// 測定中オーバーラップ値
		/// </summary>
		public short overlap;

		/// <summary>
		/// 再生中オーバーラップ値
		/// </summary>
		public short overlapOffline;

		/// <summary>
		/// AD OVERLOAD  CANCEL
		/// 0:無効
		/// 1:有効
		/// </summary>
		public short ADOverCancel;

		/// <summary>
		/// 遅延処理機能ON or OFF
		/// </summary>
		public short delayOnOff;

		/// <summary>
		/// 遅延ブロック数
		/// </summary>
		public short delay;
	}

	/// <summary>
	/// 解析部・分析アルゴリズムデータリスト
	/// </summary>
	[Serializable]
	public class Samples : CollectionRoot
	{
		// プロパティ
		public Sample		this[int index]		{get{return (Sample)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(Sample newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// Sample holds separate overlap settings for measurement and playback, so changing one
		/// does not affect the other.
		/// </summary>
		public void	Insert(int index, Sample newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 解析部・各解析モードパラメータ設定値データ
	/// </summary>
	[Serializable]
	public class OptionMode
	{
		// --------------------------------------------------
		// メンバ変数

		/// <summary>
		/// サンプル
		/// DATLdr.datのmakeDetaFileInfo関数
		/// を参照しデータ順を記録する。
		/// </summary>
		public Samples modeSample = new Samples();

		/// <summary>
		/// アベレージ
		/// DATLdr.datのmakeDetaFileInfo関数
		/// を参照しデータ順を記録する。
		/// </summary>
		public Averages modeAverage = new Averages();

		/// <summary>
		/// 分解能、FFT中心周波数など
		/// DATLdr.datのmakeDetaFileInfo関数
		/// を参照しデータ順を記録する。
		/// </summary>
		public Freqs modeFreq = new Freqs();

		/// <summary>
		/// 解析(Analog)
		/// </summary>
		public Analogs modeAnalog = new Analogs();

		/// <summary>
		/// 単位名称
		/// </summary>
		public EUs modeEU = new EUs();

		/// <summary>
		/// 解析サンプリング
		/// </summary>
		public ExtSamples modeExtSample = new ExtSamples();

		/// <summary>
		/// TimePre
		/// </summary>
		public TimePres modeTimePre = new TimePres();

		/// <summary>
		/// レシプロ専用データ
		/// </summary>
		public ExtSampleOrders modeExtSampleOrder = new ExtSampleOrders();

		/// <summary>
		/// スウィープ発振模式データ
		/// </summary>
		public SigoutSweeps modeSigoutSweep = new SigoutSweeps();

		/// <summary>
		/// 発振模式データ
		/// </summary>
		public Sigouts modeSigout = new Sigouts();

		/// <summary>
		/// レシプロ専用データ
		/// </summary>
		public Trackings modeTracking = new Trackings();

		/// <summary>
		/// 窓データ保持用リスト
		/// DATLdr.datのmakeDetaFileInfo関数
		/// を参照しデータ順を記録する。
		/// </summary>
		public Windows modeWindow = new Windows();

		/// <summary>
		/// トリガ
		/// DATLdr.datのmakeDetaFileInfo関数
		/// を参照しデータ順を記録する。
		/// </summary>
		public Trigs modeTrig = new Trigs();
	}

	/// <summary>
	/// 解析部・各解析モードパラメータ設定値データリスト
	/// </summary>
	[Serializable]
	public class OptionModes : CollectionRoot
	{
		// プロパティ
		public OptionMode		this[int index]		{get{return (OptionMode)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(OptionMode newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// OptionModes is used both for optionModeTracking and optionModeFFT, and each OptionMode
		/// carries its own full set of sub-lists.
		/// </summary>
		public void	Insert(int index, OptionMode newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)					    {objListMembers.RemoveAt(index);}
	}

	/// <summary>
	/// 解析部・アナログフィルタモードデータ
	/// </summary>
	[Serializable]
	public class AnalogFilers : CollectionRoot
	{
		// プロパティ
		public AnalogFiler		this[int index]	{get{return (AnalogFiler)objListMembers[index];}		set{objListMembers[index] = value;}}

		// メソッド
		public int	Add(AnalogFiler newObj)						{return objListMembers.Add(newObj);}
		/// <summary>
		/// The spelling of AnalogFiler must stay as it is, because member names become XML element
		/// names when the data is serialized.
		/// </summary>
		public void	Insert(int index, AnalogFiler newObj)	{objListMembers.Insert(index, newObj);}
		public void	RemoveAt(int index)						{objListMembers.RemoveAt(index);}
	}
	/// <summary>
	/// 測定条件データ
	/// </summary>
	[Serializable]
	public class MeasurementCondition
	{
		/// <summary>
		/// 窓処理
		/// </summary>
		public Windows window = new Windows();

		/// <summary>
		/// モードごとのデータ
		/// </summary>
		public OptionModes optionModeTracking = new OptionModes();

        /// <summary>
        /// Sigoutマスタ
        /// </summary>
        public SigoutSweeps sigoutSweep = new SigoutSweeps();

		/// <summary>
		/// EU設定
		/// </summary>
		public EUs eu = new EUs();

		/// <summary>
		/// 外部サンプル
		/// </summary>
		public ExtSamples extsample = new ExtSamples();

		/// <summary>
		/// アナログフィルタ
		/// </summary>
		public AnalogFilers analogFiler = new AnalogFilers();

		/// <summary>
		/// アベレージ
		/// </summary>
		public Averages average = new Averages();

		/// <summary>
		/// サンプル
		/// </summary>
		public Samples sample = new Samples();

		/// <summary>
		/// モードごとのデータ
		/// FFTためのデータ
		/// </summary>
		public OptionModes optionModeFFT = new OptionModes();

		/// <summary>
		/// トレンド機能設定
		/// </summary>
		public TimePres timepre = new TimePres();

		/// <summary>
		/// トリガ
		/// </summary>
		public Trigs trig = new Trigs();

		/// <summary>
		/// トラッキング
		/// </summary>
		public Trackings tracking = new Trackings();

		/// <summary>
		/// 解析部・解析ソース
		/// </summary>
		public Analogs analog = new Analogs();

		/// <summary>
		/// 発振部・ノーマル
		/// </summary>
		public Sigouts sigout = new Sigouts();

		/// <summary>
		/// FFT Matick Freq
		/// </summary>
		public Freqs freq = new Freqs();

		/// <summary>
		/// サンプリングオーダ
		/// </summary>
		public ExtSampleOrders extSampleOrder = new ExtSampleOrders();
	}
}
