using System;

namespace CF4700ConditionConverter.Datas.CF4500DatasVer122129
{
    /// <summary>
    /// Calculation options stored as plain numeric fields; every field starts at zero, and nothing
    /// here checks a value or the order of start and stop pairs.
    /// </summary>
    [Serializable]
    public partial class Calc
    {
        /// <summary>
        /// spec演算のフィルタタイプ
        /// </summary>
        public short specFilter;
        /// <summary>
        /// HZ演算のフィルタタイプ
        /// </summary>
        public short octFilter;
        /// <summary>
        /// HZ演算のシャープオンオフフラグ
        /// </summary>
        public short octSharp;
        /// <summary>
        /// FRF演算のH2連続フラグ
        /// </summary>
        public short frfH2OnOff;
        /// <summary>
        /// FRF演算の擬似フレクタンス計算フラグ
        /// </summary>
        public short frfInvertOnOff;
        /// <summary>
        /// FRFで同時にダンピング比等を計算するオンオフフラグ
        /// </summary>
        public short frfDampCalcOnOff;
        /// <summary>
        /// FRF演算の開ループ・閉ループ計算方法を画面から指定するオンオフフラグ
        /// </summary>
        public short frfOpenCloseOnOff;
        /// <summary>
        /// FRFの開ループの決め方(01:同位置折返し、02:反位置折返し)
        /// </summary>
        public short frfLoopType;
        /// <summary>
        /// 反位置折返し時のフィードバック量の指定方法
        /// </summary>
        public short frfFeedBackType;
        /// <summary>
        /// ブランキング使用フラグ
        /// </summary>
        public short cohBlankOnOff;
        /// <summary>
        /// ブランキング禁止値
        /// </summary>
        public short cohBlankVal;
        /// <summary>
        /// IFFT実行選択
        /// </summary>
        public short ifftExec;
        /// <summary>
        /// IFFT実行で目盛位置を入力するオンオフフラグ
        /// </summary>
        public short ifftPosOnOff;
        /// <summary>
        /// IFFTの開始目盛番号
        /// </summary>
        public long ifftStart;
        /// <summary>
        /// IFFTの終了目盛番号
        /// </summary>
        public long ifftStop;
        /// <summary>
        /// 開始・終了部でのテーパウィンドウ処理オンオフフラグ
        /// </summary>
        public short ifftTaper;
        /// <summary>
        /// IFFTの倍率調整オンオフフラグ
        /// </summary>
        public short ifftAdjustOnOff;
        /// <summary>
        /// IFFTのFRF演算するかどうかのオンオフフラグ
        /// </summary>
        public short ifftFRFCalcOnOff;
        /// <summary>
        /// IFFTのFRF演算タイプ
        /// </summary>
        public short ifftFRFCalcType;
        /// <summary>
        /// ウィンドウ処理を領域の内・外のどちらに設定するか
        /// </summary>
        public short ifftInOutSide;
        /// <summary>
        /// 範囲・ウィンドウを自分で入力するときに使うフラグ
        /// </summary>
        public short hilbertPosOnOff;
        /// <summary>
        /// 領域計算処理の開始目盛番号
        /// </summary>
        public long hilbertStart;
        /// <summary>
        /// 領域計算処理の終了目盛番号
        /// </summary>
        public long hilbertStop;
        /// <summary>
        /// 開始・終了部でのテーパウィンドウ処理オンオフフラグ
        /// </summary>
        public short hilbertTaper;
        /// <summary>
        /// 同時に位相を計算するオンオフフラグ
        /// </summary>
        public short hilbertPHFreq;
        /// <summary>
        /// 同時にダンピングを計算するオンオフフラグ
        /// </summary>
        public short hilbertDampCalc;
        /// <summary>
        /// 範囲・ウィンドウを自分で入力するときに使うフラグ
        /// </summary>
        public short lifterdPosOnOff;
        /// <summary>
        /// LIFTERDの開始目盛番号
        /// </summary>
        public long lifterdStart;
        /// <summary>
        /// LIFTERDの終了目盛番号
        /// </summary>
        public long lifterdStop;
        /// <summary>
        /// 開始・終了部でのテーパウィンドウ処理オンオフフラグ
        /// </summary>
        public short lifterdTaper;
        /// <summary>
        /// イコライザ補正でダンピング、位相計算オンオフフラグ
        /// </summary>
        public short equalizeOnOff;
        /// <summary>
        /// インパルスハンマーの校正データを使うオンオフフラグ
        /// </summary>
        public short impulseStandardOnOff;
        /// <summary>
        /// 全オクタブ解析(1/n Octave)
        /// </summary>
        public short octAllBand;
        /// <summary>
        /// オクタブ棒表示(BAR)
        /// </summary>
        public short octBarDisplay;
        /// <summary>
        /// オクタブ階段状表示(STAIR-STEP)
        /// </summary>
        public short octStairStep;
        #region SPEC Ｊｗ関連追加
        /// <summary>
        /// Spec用式評価使用フラグ
        /// </summary>
        public short specjwStat;
        /// <summary>
        /// Spec単位変換を行うオンオフフラグ
        /// </summary>
        public short specJwUnitCnvOnOff;
        /// <summary>
        /// Spec単位変換1のタイプ番号
        /// </summary>
        public short specJw1CnvType;
        /// <summary>
        /// Spec単位変換2のタイプ番号
        /// </summary>
        public short specJw2CnvType;
        #endregion
        #region TIME・信号処理ウェーブレット関連追加
        /// <summary>
        /// 時系列解析を行うオンオフフラグ
        /// </summary>
        public short timeAnalyzeOnOff;
        /// <summary>
        /// 時系列解析の種類(0x01:3次元、0x02:2次元)
        /// </summary>
        public short timeJwFlag;
        /// <summary>
        /// 時系列解析単位変換を行うオンオフフラグ
        /// </summary>
        public short timeJwUnitCnvOnOff;
        /// <summary>
        /// 時系列解析単位変換1のタイプ番号
        /// </summary>
        public short timeJw1CnvType;
        /// <summary>
        /// 時系列解析単位変換2のタイプ番号
        /// </summary>
        public short timeJw2CnvType;
        /// <summary>
        /// 除去する振幅レベル
        /// </summary>
        public short timeJwDCCancel;
        #endregion
        #region Nyquist線図関連追加
        /// <summary>
        /// The Nyquist, orbit and arithmetic fields have no comment; their meaning is not defined
        /// in this class.
        /// </summary>
        public short nyqOnOff;
        public short nyq3D;
        public short nyqDeltaSet;
        public short nyqCallPlot;
        #endregion
        #region 軌跡表示関連追加
        public short orbitOnOff;
        #endregion
        #region 演算機能関連追加
        public short arithmeticFlag;
        #endregion

        /// <summary>
        /// Empty constructor kept for serialization; start and stop pairs are longs while the flags
        /// are shorts.
        /// </summary>
        public Calc()
        {
        }
    }
}
