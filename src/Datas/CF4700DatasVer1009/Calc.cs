using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// CF-9700 CF-4700のシーケンスのパラメータ情報
	/// </summary>
	[Serializable]
	public class Calc
	{
		/// <summary>
		/// Flags are short values where 0 means off and 1 means on, unless another comment gives
		/// other meanings.
		/// </summary>
		public short specFilter;				// SPEC filter　パラメータ ON/OFF 					0:OFF/1:ON
		public short octFilter;                 // Oct フィルタ 	    					0:OFF/1:ON
		public short octSharp;                 // Oct Sharp	    					0:OFF/1:ON
		public short frfH2OnOff;                // FRF H2算出 on/off
		public short frfInvertOnOff;            // FRF逆特性on/off
		public short frfDampCalcOnOff;			// FRF減衰評価	     	0:OFF/1:ON
		public short frfOpenCloseOnOff;			// FRFOPEN/CLOSE   	    		0:Open / 1:Close
		public short frfLoopType;	    		// LoopType Open/Close  	    	0:update/1:accumulate
		/// <summary>
		/// Takes three values: 0 before compensation, 1 after compensation, and 2 the target.
		/// </summary>
		public short frfFeedBackType;       	// 0:補償前、1：補償後、2：目標値
		public short cohBlankOnOff;				// Blank補正 有/無						0:OFF/1:ON
		public short cohBlankVal;           	// （未使用）	
		public short ifftExec;					// IFFT実行Off/ON					0：off、1：on
		public short ifftPosOnOff;				// IFFT解析区間 *** noequalizeOnOff RTASRC ***
		/// <summary>
		/// The IFFT window start and stop are long integers, and likewise for the Hilbert and
		/// lifter ranges.
		/// </summary>
		public long ifftStart;					// IFFT解析区間 *** IFFT（F1） Edit Window1 一時保存用
		public long ifftStop;					// IFFT解析区間 *** IFFT（F2） Edit Window1 一時保存用
		/// <summary>
		/// The taper codes run from 0 to 4 and are shared by ifftTaper, hilbertTaper and
		/// lifterdTaper.
		/// </summary>
		public short ifftTaper;             	// IFFT窓関数　0:RECT	1:HANNING	2:TRIG　3:EXP　4:HAMMING　
		public short ifftAdjustOnOff;           // ポーク
		public short ifftFRFCalcOnOff;			// FRF減衰評価時
		public short ifftFRFCalcType;			// FRF減衰評価時のdamping calc type
		public short ifftInOutSide;				// time圧縮
		public short hilbertPosOnOff;		    // HILBERTOnOff
		public long hilbertStart;				// Hilbert開始時間
		public long hilbertStop;				// hilbert終了時間
		public short hilbertTaper;				// hilbert窓関数　0:RECT	1:HANNING	2:TRIG　3:EXP　4:HAMMING　
		public short hilbertPHFreq;				// hilbert位相基準動周波数
		public short hilbertDampCalc;			// hilbert減衰評価	0:OFF/1:ON
		public short lifterdPosOnOff;		    // LIFTERdOnOff
		public long lifterdStart;				// liftered開始時間
		public long lifterdStop;				// liftered終了時間
		public short lifterdTaper;				// liftered窓関数　0:RECT	1:HANNING	2:TRIG　3:EXP　4:HAMMING　
		public short equalizeOnOff;				// Equalize ON/OFF
		public short impulseStandardOnOff;		// Impulse試験基準値 On/Off	0：OFF、	1：ON
		public short specjwStat;				// SPEC J/W算出あり 0
		public short specJwUnitCnvOnOff;		// SPECのJ/W算出時に単位を伸縮させるか on:する off: しない
		public short specJw1CnvType;			// SPEC のJ/W算出時・第一分母の単位伸縮モード
		public short specJw2CnvType;			// SPEC のJ/W算出時・第二分母の単位伸縮モード
		public short timeAnalyzeOnOff;			// TIME解析あり 0
		public short timeJwFlag;				// TIMEにJ/WFLAG on/off
		public short timeJwUnitCnvOnOff;		// TIMEのJ/W算出時に単位を伸縮させるか on:する off: しない
		public short timeJw1CnvType;			// TIME のJ/W算出時・第一分母の単位伸縮モード
		public short timeJw2CnvType;			// TIME のJ/W算出時・第二分母の単位伸縮モード
		public short timeJwDCCancel;			// TIME のJ/W算出時DC Cancel
		public short nyqOnOff;					// Nyquist draw on/off
		public short specFreqWeightCHFlag;		// SPEC周波数重み付け適用チャネル
		public short specZWeightOverallAOnOff;	// SPEC ZwightOverall As Moving Average On/Off
		public short bandSynthOnOff;			// Band Synthesis on/off
		/// <summary>
		/// This is a bit field, not a flag: bit 0 marks page 1 and bit 1 marks page 2. For example,
		/// a value of 3 means both pages.
		/// </summary>
		public short arithmeticFlag;			// 四則演算式に使っているチャネルフラグ(bit0:page1,bit1;page2)
		public short arithmeticOnOff;			// 四則演算式 Open/Close
		public short arithmeticOtherGraph;		// グラフごと四則演算式 Open/Close               
		public short octAllBand;			    // OCT All band on/off fixのとき true
		public short calcOrbitOnOff;			// SPEC軌道Enable OFF：0,ON：1
		public short servoColeColeMovingAverageNum;					// Servo Cole Variog movingAverageNum
		public short servoColeColeLAdjustOnOff;						// Servo ColeCole Laccy Adjust on/off
		public short servoColeColeOnOff;							// Servo ColeCole on/off
		public short servoPhaseCorrOnOff;							// Servo古典制御phase On/Off
		/// <summary>
		/// A float correction value that applies while servoPhaseCorrOnOff is on.
		/// </summary>
		public float servoPhaseCorrValue;							// Servo古典制御phase 補正値
		public short servoDCCancelOnOff;							// servoDC Cancel On/Off
		public short nicholsOnOff;									// nichols on/off

		public short mathCalcOpenCloseFlag;				// 算出欄の表示非表示01fleg off fleg on
	}
}
