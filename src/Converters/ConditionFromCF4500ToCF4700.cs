/*
 * Converts every file in a CF4500 condition folder into three CF4700 files: a condition file, a
 * comparator file and a relay file. Convert walks the files held by the data pack and loads each
 * one's layout, measurement, comparator and relay sections into private fields. It then runs
 * convertCondition, convertComparator and convertRelay, which read those fields and fill CF4700
 * objects, so the helpers depend on that loading step having run for the current file.
 * convertCondition chains a preparation step, a display-object step, a layout step and a
 * measurement step on one default condition object. Results are written through FileAgent, and
 * progress and completion go out through EventRequestToCore.
 */
using CF4700ConditionConverter.Datas.Apps;
using CF4700ConditionConverter.Datas.CF4700DatasVer1009;
using CF4700ConditionConverter.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CF4500DatasVer122129 = CF4700ConditionConverter.Datas.CF4500DatasVer122129;
using CF4700DatasVer1009 = CF4700ConditionConverter.Datas.CF4700DatasVer1009;

namespace CF4700ConditionConverter.Converters
{
    /// <summary>
    /// Keeps the CF4500 sections of the file being converted in private fields that Convert
    /// overwrites at the start of each pass. Every convert helper reads these fields instead of
    /// taking parameters, so one instance holds the state of one file at a time, and the helpers
    /// see whatever file was loaded last if they are called outside Convert's loop.
    /// </summary>
    public class ConditionFromCF4500ToCF4700
    {
        /// <summary>
        /// Raised with a null sender for three event types: ProgressBarMaxNotifying carries the
        /// file count as a string, ProgressBarCurrentNotifying carries the 1-based number of the
        /// file just written, and ThreadFinished is raised once at the end of Convert. Progress
        /// events are counts of files, so with 4 files a listener receives "4" first and then "1"
        /// to "4".
        /// </summary>
        public event Action<object, ExtendedEventArgs> EventRequestToCore;

        /// <summary>
        /// 各ウィンドウのメモリ情報
        /// </summary>
        private CF4500DatasVer122129.PanelMemoryCondition cf4500Info;
        /// <summary>
        /// 各ウィンドウのレイアウト情報
        /// </summary>
        private CF4500DatasVer122129.LayoutCondition cf4500Layout;
        /// <summary>
        /// 計測データ情報
        /// </summary>
        private CF4500DatasVer122129.MeasurementCondition cf4500Measure;
        /// <summary>
        /// コンパレータ情報
        /// </summary>
        private CF4500DatasVer122129.ComparatorCondition cf4500Comparator;
        /// <summary>
        /// リレー情報
        /// </summary>
        private CF4500DatasVer122129.Relay cf4500Relay;

        /// <summary>
        /// 条件変換処理
        /// </summary>
        /// <returns></returns>
        public bool Convert(CF4500ToCF4700DataPack dataPack)
        {
            // Starts true and is combined with &= below, so a single false result makes the whole
            // call return false, while the loop still goes on with the remaining files. Every
            // convert helper in this class returns true, so in practice a false comes from an
            // Export call or from a null pack.
            bool ret = true;
            // A null pack skips the folder, file and event work inside this branch and yields
            // false; the ThreadFinished notification further down is still attempted.
            if (dataPack != null)
            {
                // 保存先フォルダがなければ作る
                FileAgent.CheckAndCreateFolder(dataPack.SaveFolderPath);
                // 条件ファイルのパスを取得する
                string[] files = System.IO.Directory.GetFiles(dataPack.CF4500ConditionFolder, "*", System.IO.SearchOption.TopDirectoryOnly); // ディレクトリ内のファイルのパスを取得する
                // Directory.GetFiles returns every entry directly inside the CF4500 folder,
                // whatever its extension, and does not search subfolders; it throws if the folder
                // does not exist, which leaves Convert before ThreadFinished. The loop below
                // counts dataPack.CF4500Files, not files.Length, so the pack decides how many
                // files are converted.
                dataPack.AddFiles(files);

                // 開始時のイベント通知(単位は「％」)
                EventRequestToCore(null, new ExtendedEventArgs(EventTypes.ProgressBarMaxNotifying, dataPack.CF4500Files.Count.ToString()));

                // Each pass uses the same index i for every dataPack getter, for the file number
                // and for the label, so all three outputs of one pass come from one source file.
                // An exception in any pass leaves Convert at once, and files after it are not
                // written.
                for (int i = 0; i < dataPack.CF4500Files.Count; i++)
                {
                    // 条件情報を取り出す
                    this.cf4500Info = dataPack.GetConditionInfo(i);
                    // These four sections are what the convert helpers read. Assigning them here,
                    // before any helper runs, replaces the previous file's sections, so values
                    // from an earlier pass are not reused unless the pack returns the same
                    // objects.
                    this.cf4500Layout = dataPack.GetConditionLayout(i);
                    this.cf4500Measure = dataPack.GetConditionMeasure(i);
                    this.cf4500Comparator = dataPack.GetConditionComparator(i);
                    this.cf4500Relay = dataPack.GetConditionRelay(i);
                    // CF4700Condition項目の作成
                    DS0320ConditionFile targetConditionFile = new DS0320ConditionFile();
                    // The comparator and relay targets start as newly constructed objects and are
                    // filled from there. The condition target created just above is replaced by a
                    // default template inside convertCondition.
                    ComparatorCondition targetComparatorFile = new ComparatorCondition();
                    Relay targetRelayFile = new Relay();
                    // CF4500の情報を基にCF4700の条件情報を作る
                    ret &= this.convertCondition(ref targetConditionFile);
                    // convertComparator and convertRelay only add entries to the objects passed in
                    // and set their fields; they never reassign the parameter, so these objects
                    // are the ones exported below.
                    ret &= this.convertComparator(ref targetComparatorFile);
                    ret &= this.convertRelay(ref targetRelayFile);
                    // ファイル名を作る
                    string fileNoZeroPadding = dataPack.GetFileNoZeroPadding(i);
                    // The label is used only in the condition file's name; the comparator and
                    // relay names below pass an empty string in its place.
                    string label = dataPack.GetLabel(i);
                    // A non-empty label is prefixed with an underscore and an empty one stays
                    // empty. For example, a label "A" becomes "_A" before it is formatted into the
                    // suffix, while "" adds nothing, so no lone underscore appears.
                    label = label != "" ? "_" + label : label;
                    // ファイル出力
                    ret &= FileAgent.Export<DS0320ConditionFile>(dataPack.SaveFolderPath + "\\" + fileNoZeroPadding + string.Format(Properties.Resources.FileSuffixCF4700Condition, label), targetConditionFile);
                    ret &= FileAgent.Export<ComparatorCondition>(dataPack.SaveFolderPath + "\\" + fileNoZeroPadding + string.Format(Properties.Resources.FileSuffixCF4700Compare, ""), targetComparatorFile);
                    // Each Export result is folded into ret, so a failed write shows only in the
                    // final return value and does not stop the files that follow.
                    ret &= FileAgent.Export<Relay>(dataPack.SaveFolderPath + "\\" + fileNoZeroPadding + string.Format(Properties.Resources.FileSuffixCF4700Relay, ""), targetRelayFile);

                    // 現在の進捗状況イベント通知(単位は「％」)
                    EventRequestToCore(null, new ExtendedEventArgs(EventTypes.ProgressBarCurrentNotifying, (i + 1).ToString()));
                }
            }
            else
            {
                // This is the only path that returns false without attempting any conversion or
                // export.
                ret = false;
            }

            // The guard means ThreadFinished is sent only when a handler is attached. It is
            // reached after the loop or after the null branch, so a normal return always follows
            // the notification attempt.
            if (EventRequestToCore != null)
            {
                EventRequestToCore(null, new ExtendedEventArgs(EventTypes.ThreadFinished));
            }

            // Returns true when every value combined into ret was true, which means every export
            // for every file reported success.
            return ret;
        }

        /// <summary>
        /// 条件ファイル形式変換
        /// </summary>
        /// <param name="cf4700Condition"></param>
        /// <returns></returns>
        private bool convertCondition(ref DS0320ConditionFile cf4700Condition)
        {
            // The steps run in a fixed order. The template comes first, then preparation so that
            // index 0 exists in the layout and measurement lists, then the display-object step
            // that reads layoutCondition[0], then the layout step, and last the measurement step
            // that reads measurementCondition[0]. The layout step can add display objects to
            // layoutCondition[0] and fill their list entries, so it works on objects the
            // display-object step has already filled.
            bool ret = true;
            // CF4700Condition項目の作成
            cf4700Condition = FileAgent.GetDefaultCondition();
            // CF4500の情報を基にCF4700の条件情報を作る
            // 異なるファイルバージョンの条件を合わせるための下準備
            ret = this.prepareCF4700Condition(ref cf4700Condition);
            // 解析や波形表示、軸設定などの情報（開発コードID・文字数の条件ファイルについては変換対象外
            ret = this.convertConditionDisplayObject(ref cf4700Condition);
            // レイアウト情報
            ret = this.convertConditionLayout(ref cf4700Condition);
            // 計測設定情報
            ret = this.convertConditionMeasurement(ref cf4700Condition);
            return ret;
        }

        /// <summary>
        /// 異なるファイルバージョンの条件を合わせるための下準備
        /// </summary>
        /// <param name="cf4700Condition"></param>
        /// <returns></returns>
        private bool prepareCF4700Condition(ref DS0320ConditionFile cf4700Condition)
        {
            // Makes sure layoutCondition and measurementCondition each have an entry at index 0
            // whenever the matching CF4500 section exists, because the display-object and
            // measurement steps read index 0 without checking. Entries already in the template are
            // kept and reused, and nothing is added when the list already has one.
            bool ret = true;
            // A null layout section leaves the list as the template provides it, and the same
            // holds for the measurement check below.
            if (this.cf4500Layout != null && cf4700Condition.layoutCondition.Count < 1)
            {
                cf4700Condition.layoutCondition.Add(new LayoutCondition());
            }
            if (this.cf4500Measure != null && cf4700Condition.measurementCondition.Count < 1)
            {
                cf4700Condition.measurementCondition.Add(new MeasurementCondition());
            }
            // Returns true in every case; this step can only add empty entries.
            return ret;
        }

        /// <summary>
        /// 条件変換処理（解析や波形表示、軸設定）
        /// ※開発コードIDと文字数の条件変換処理なし
        /// </summary>
        /// <param name="cf4700Condition"></param>
        /// <returns></returns>
        private bool convertConditionDisplayObject(ref DS0320ConditionFile cf4700Condition)
        {
            // Writes only into layoutCondition[0]. Every loop below follows one pattern: grow the
            // target list until it has an entry at the current index, then copy field by field
            // into that entry. Template entries beyond the source count are left as they are, and
            // target fields with no counterpart keep their default values.
            bool ret = true;
            // Relies on the template or prepareCF4700Condition having put an entry at index 0.
            LayoutCondition targetCF4700LayoutCondition = cf4700Condition.layoutCondition[0]; // レイアウトは、COND0の情報を参照
            // Counts the display objects whose calc list is not empty. The count then decides how
            // many leading display objects are converted, by position rather than by which ones
            // had calc data. For example, calc counts of 2, 0 and 3 give a count of 2, so source
            // objects 0 and 1 are copied and object 2 is not.
            int bufferFileIndex = 0;
            // 条件に「FilePanel情報」が何個存在するか数える
            for (int i = 0; i < this.cf4500Layout.displayObject.Count; i++)
            {
                if (this.cf4500Layout.displayObject[i].calc.Count > 0) // FilePanel情報があるかは、calc情報が1つ以上入っているか、で判定
                {
                    bufferFileIndex = bufferFileIndex + 1;
                }
            }

            // 解析(DSP)
            for (int bufferIndex = 0; bufferIndex < bufferFileIndex; bufferIndex++)
            {
                // At most one entry is added per pass, and that is enough: bufferIndex rises by
                // one each time, so before this check the list always has at least bufferIndex
                // entries.
                if (targetCF4700LayoutCondition.displayObject.Count < bufferIndex + 1)
                {
                    targetCF4700LayoutCondition.displayObject.Add(new DisplayObject());
                }

                // Target and source are paired by the same index, so the nth CF4500 display object
                // always feeds the nth CF4700 one.
                DisplayObject targetDisplayObject = targetCF4700LayoutCondition.displayObject[bufferIndex];
                CF4500DatasVer122129.DisplayObject sourceDisplayObject = this.cf4500Layout.displayObject[bufferIndex];

                // source情報
                for (int index = 0; index < sourceDisplayObject.source.Count; index++)
                {
                    // Same grow-then-fill pattern as for display objects, one level down. Only the
                    // nine fields below are written, and any other Source field keeps its template
                    // or constructor value.
                    if (targetDisplayObject.source.Count < index + 1)
                    {
                        targetDisplayObject.source.Add(new Source());
                    }

                    CF4700DatasVer1009.Source targetSource = targetDisplayObject.source[index];
                    CF4500DatasVer122129.Source sourceSource = sourceDisplayObject.source[index];
                    targetSource.serverType = sourceSource.serverType;
                    targetSource.unitCurrntKind = sourceSource.unitCurrntKind;
                    targetSource.unitCurrntMyChannel = sourceSource.unitCurrntMyChannel;
                    targetSource.unitCurrntMasterChannel = sourceSource.unitCurrntMasterChannel;
                    targetSource.unitBlockMyChannel = sourceSource.unitBlockMyChannel;
                    targetSource.unitBlockBlkNo = sourceSource.unitBlockBlkNo;
                    // The connected file name is copied as text, with no path or extension change.
                    targetSource.connectFileName = sourceSource.connectFileName;
                    targetSource.fileKind = sourceSource.fileKind;
                    targetSource.unitTrackMyChannel = sourceSource.unitTrackMyChannel;
                }
                // X/Y軸単位の情報
                for (int index = 0; index < sourceDisplayObject.xyUnit.Count; index++)
                {
                    // The source list is named xyUnit and the target list xYUnit; entries are
                    // matched by index, and every field below is copied unchanged apart from the
                    // renamed xScaleFlag.
                    if (targetDisplayObject.xYUnit.Count < index + 1)
                    {
                        targetDisplayObject.xYUnit.Add(new XYUnit());
                    }
                    CF4700DatasVer1009.XYUnit targetXYUnit = targetDisplayObject.xYUnit[index];
                    CF4500DatasVer122129.XYUnit sourceXYUnit = sourceDisplayObject.xyUnit[index];
                    targetXYUnit.attr = sourceXYUnit.attr;
                    targetXYUnit.YGain = sourceXYUnit.YGain;
                    targetXYUnit.YUpScale = sourceXYUnit.YUpScale;
                    targetXYUnit.YLowScale = sourceXYUnit.YLowScale;
                    targetXYUnit.XZoomOnOff = sourceXYUnit.XZoomOnOff;
                    targetXYUnit.XZoomStart = sourceXYUnit.XZoomStart;
                    targetXYUnit.XZoomStop = sourceXYUnit.XZoomStop;
                    targetXYUnit.scaleType = sourceXYUnit.scaleType;
                    targetXYUnit.XLinLog = sourceXYUnit.XLinLog;
                    targetXYUnit.YLinLog = sourceXYUnit.YLinLog;
                    targetXYUnit.YMagMode = sourceXYUnit.YMagMode;
                    targetXYUnit.powerStat = sourceXYUnit.powerStat;
                    targetXYUnit.Y2Scale = sourceXYUnit.Y2Scale;
                    targetXYUnit.xScaleFlag = sourceXYUnit.XScale; // メンバ変数名が異なっているため、XScaleをxScaleFlagに変換
                    targetXYUnit.YvStat = sourceXYUnit.YvStat;
                    targetXYUnit.YUnwrapOnOff = sourceXYUnit.YUnwrapOnOff;
                }
                // 各種演算
                for (int index = 0; index < sourceDisplayObject.calc.Count; index++)
                {
                    // Calc entries are created with the CF4700 type explicitly, and the
                    // grow-then-fill pattern matches them by index.
                    if (targetDisplayObject.calc.Count < index + 1)
                    {
                        targetDisplayObject.calc.Add(new CF4700DatasVer1009.Calc());
                    }
                    CF4700DatasVer1009.Calc targetCalc = targetDisplayObject.calc[index];
                    CF4500DatasVer122129.Calc sourceCalc = sourceDisplayObject.calc[index];
                    // All fields below are copied one to one, except two: calcOrbitOnOff takes the
                    // differently named orbitOnOff, and arithmeticOnOff is set to a fixed value
                    // rather than copied.
                    targetCalc.specFilter = sourceCalc.specFilter;
                    targetCalc.octFilter = sourceCalc.octFilter;
                    targetCalc.octSharp = sourceCalc.octSharp;
                    targetCalc.frfH2OnOff = sourceCalc.frfH2OnOff;
                    targetCalc.frfInvertOnOff = sourceCalc.frfInvertOnOff;
                    targetCalc.frfDampCalcOnOff = sourceCalc.frfDampCalcOnOff;
                    targetCalc.frfOpenCloseOnOff = sourceCalc.frfOpenCloseOnOff;
                    targetCalc.frfLoopType = sourceCalc.frfLoopType;
                    targetCalc.frfFeedBackType = sourceCalc.frfFeedBackType;
                    targetCalc.cohBlankOnOff = sourceCalc.cohBlankOnOff;
                    targetCalc.cohBlankVal = sourceCalc.cohBlankVal;
                    targetCalc.ifftExec = sourceCalc.ifftExec;
                    targetCalc.ifftPosOnOff = sourceCalc.ifftPosOnOff;
                    targetCalc.ifftStart = sourceCalc.ifftStart;
                    targetCalc.ifftStop = sourceCalc.ifftStop;
                    targetCalc.ifftTaper = sourceCalc.ifftTaper;
                    targetCalc.ifftAdjustOnOff = sourceCalc.ifftAdjustOnOff;
                    targetCalc.ifftFRFCalcOnOff = sourceCalc.ifftFRFCalcOnOff;
                    targetCalc.ifftFRFCalcType = sourceCalc.ifftFRFCalcType;
                    targetCalc.ifftInOutSide = sourceCalc.ifftInOutSide;
                    targetCalc.hilbertPosOnOff = sourceCalc.hilbertPosOnOff;
                    targetCalc.hilbertStart = sourceCalc.hilbertStart;
                    targetCalc.hilbertStop = sourceCalc.hilbertStop;
                    targetCalc.hilbertTaper = sourceCalc.hilbertTaper;
                    targetCalc.hilbertPHFreq = sourceCalc.hilbertPHFreq;
                    targetCalc.hilbertDampCalc = sourceCalc.hilbertDampCalc;
                    targetCalc.lifterdPosOnOff = sourceCalc.lifterdPosOnOff;
                    targetCalc.lifterdStart = sourceCalc.lifterdStart;
                    targetCalc.lifterdStop = sourceCalc.lifterdStop;
                    targetCalc.lifterdTaper = sourceCalc.lifterdTaper;
                    targetCalc.equalizeOnOff = sourceCalc.equalizeOnOff;
                    targetCalc.impulseStandardOnOff = sourceCalc.impulseStandardOnOff;
                    targetCalc.octAllBand = sourceCalc.octAllBand;
                    targetCalc.specjwStat = sourceCalc.specjwStat;
                    targetCalc.specJwUnitCnvOnOff = sourceCalc.specJwUnitCnvOnOff;
                    targetCalc.specJw1CnvType = sourceCalc.specJw1CnvType;
                    targetCalc.specJw2CnvType = sourceCalc.specJw2CnvType;
                    targetCalc.timeAnalyzeOnOff = sourceCalc.timeAnalyzeOnOff;
                    targetCalc.timeJwFlag = sourceCalc.timeJwFlag;
                    targetCalc.timeJwUnitCnvOnOff = sourceCalc.timeJwUnitCnvOnOff;
                    targetCalc.timeJw1CnvType = sourceCalc.timeJw1CnvType;
                    targetCalc.timeJw2CnvType = sourceCalc.timeJw2CnvType;
                    targetCalc.timeJwDCCancel = sourceCalc.timeJwDCCancel;
                    targetCalc.nyqOnOff = sourceCalc.nyqOnOff;
                    targetCalc.calcOrbitOnOff = sourceCalc.orbitOnOff; // メンバ変数名が異なっているため、orbitOnOffをcalcOrbitOnOffに変換
                    targetCalc.arithmeticFlag = sourceCalc.arithmeticFlag;
                    targetCalc.arithmeticOnOff = 0; // CF4500にこのメンバ変数に対応する物がないので、初期値
                }

                // カーソル情報
                for (int index = 0; index < sourceDisplayObject.cursor.Count; index++)
                {
                    // Cursor settings are copied field for field, including positions and units;
                    // no position is rescaled between the formats.
                    if (targetDisplayObject.cursor.Count < index + 1)
                    {
                        targetDisplayObject.cursor.Add(new CF4700DatasVer1009.Cursor());
                    }
                    CF4700DatasVer1009.Cursor targetCursor = targetDisplayObject.cursor[index];
                    CF4500DatasVer122129.Cursor sourceCursor = sourceDisplayObject.cursor[index];
                    targetCursor.searchMode = sourceCursor.searchMode;
                    targetCursor.XDeltaMode = sourceCursor.XDeltaMode;
                    targetCursor.YDeltaMode = sourceCursor.YDeltaMode;
                    targetCursor.searchEnhance = sourceCursor.searchEnhance;
                    targetCursor.searchLineOnOff = sourceCursor.searchLineOnOff;
                    targetCursor.timeMode = sourceCursor.timeMode;
                    targetCursor.timeModeDisp = sourceCursor.timeModeDisp;
                    targetCursor.baseCursorPos = sourceCursor.baseCursorPos;
                    targetCursor.deltaStartPos = sourceCursor.deltaStartPos;
                    targetCursor.deltaStopPos = sourceCursor.deltaStopPos;
                    targetCursor.showOverallOnOff = sourceCursor.showOverallOnOff;
                    targetCursor.XTypeOnOff = sourceCursor.XTypeOnOff;
                    targetCursor.YTypeOnOff = sourceCursor.YTypeOnOff;
                    targetCursor.XUnit = sourceCursor.XUnit;
                    targetCursor.YUnit = sourceCursor.YUnit;
                    targetCursor.YUnitLog = sourceCursor.YUnitLog;
                }

                // グラフ
                for (int index = 0; index < sourceDisplayObject.graph.Count; index++)
                {
                    // Four graph line and cursor type settings are copied; any other Graph field
                    // keeps its default.
                    if (targetDisplayObject.graph.Count < index + 1)
                    {
                        targetDisplayObject.graph.Add(new CF4700DatasVer1009.Graph());
                    }
                    CF4700DatasVer1009.Graph targetGraph = targetDisplayObject.graph[index];
                    CF4500DatasVer122129.Graph sourceGraph = sourceDisplayObject.graph[index];
                    targetGraph.typeXYDotLine = sourceGraph.typeXYDotLine;
                    targetGraph.typeGridLine = sourceGraph.typeGridLine;
                    targetGraph.typeCursor = sourceGraph.typeCursor;
                    targetGraph.typeDelta = sourceGraph.typeDelta;
                }

                // 軸スケール
                for (int index = 0; index < sourceDisplayObject.scale.Count; index++)
                {
                    // Axis bounds are copied unchanged, with no unit or range conversion. The only
                    // differences are the fourier* source names, which map to the fourie* target
                    // names.
                    if (targetDisplayObject.scale.Count < index + 1)
                    {
                        targetDisplayObject.scale.Add(new CF4700DatasVer1009.Scale());
                    }
                    CF4700DatasVer1009.Scale targetScale = targetDisplayObject.scale[index];
                    CF4500DatasVer122129.Scale sourceScale = sourceDisplayObject.scale[index];
                    targetScale.timeUpScale = sourceScale.timeUpScale;
                    targetScale.timeLowScale = sourceScale.timeLowScale;
                    targetScale.corrUpScale = sourceScale.corrUpScale;
                    targetScale.corrLowScale = sourceScale.corrLowScale;
                    targetScale.timeLinUpScale = sourceScale.timeLinUpScale;
                    targetScale.timeLinLowScale = sourceScale.timeLinLowScale;
                    targetScale.timeLogUpScale = sourceScale.timeLogUpScale;
                    targetScale.timeLogLowScale = sourceScale.timeLogLowScale;
                    targetScale.timeMagLogUpScale = sourceScale.timeMagLogUpScale;
                    targetScale.timeMagLogLowScale = sourceScale.timeMagLogLowScale;
                    targetScale.fourieLinUpScale = sourceScale.fourierLinUpScale;    // メンバ変数名が異なっているため、fourierLinUpScaleをfourieLinUpScaleに変換
                    targetScale.fourieLinLowScale = sourceScale.fourierLinLowScale;  // メンバ変数名が異なっているため、fourierLinLowScaleをfourieLinLowScaleに変換
                    targetScale.fourieLogUpScale = sourceScale.fourierLogUpScale;    // メンバ変数名が異なっているため、fourierLogUpScaleをfourieLogUpScaleに変換
                    targetScale.fourieLogLowScale = sourceScale.fourierLogLowScale;  // メンバ変数名が異なっているため、fourierLogLowScaleをfourieLogLowScaleに変換
                    targetScale.fourieMagLogUpScale = sourceScale.fourierMagLogUpScale; // メンバ変数名が異なっているため、fourierMagLogUpScaleをfourieMagLogUpScaleに変換
                    targetScale.fourieMagLogLowScale = sourceScale.fourierMagLogLowScale; // メンバ変数名が異なっているため、fourierMagLogLowScaleをfourieMagLogLowScaleに変換
                    targetScale.crossLinUpScale = sourceScale.crossLinUpScale;
                    targetScale.crossLinLowScale = sourceScale.crossLinLowScale;
                    targetScale.crossLogUpScale = sourceScale.crossLogUpScale;
                    targetScale.crossLogLowScale = sourceScale.crossLogLowScale;
                    targetScale.crossMagLogUpScale = sourceScale.crossMagLogUpScale;
                    targetScale.crossMagLogLowScale = sourceScale.crossMagLogLowScale;
                    targetScale.frfLinUpScale = sourceScale.frfLinUpScale;
                    targetScale.frfLinLowScale = sourceScale.frfLinLowScale;
                    targetScale.frfLogUpScale = sourceScale.frfLogUpScale;
                    targetScale.frfLogLowScale = sourceScale.frfLogLowScale;
                    targetScale.frfMagLogUpScale = sourceScale.frfMagLogUpScale;
                    targetScale.frfMagLogLowScale = sourceScale.frfMagLogLowScale;
                    targetScale.cohUpScale = sourceScale.cohUpScale;
                    targetScale.cohLowScale = sourceScale.cohLowScale;
                    targetScale.realImagUpScale = sourceScale.realImagUpScale;
                    targetScale.realImagLowScale = sourceScale.realImagLowScale;
                    targetScale.phaseUpScale = sourceScale.phaseUpScale;
                    targetScale.phaseLowScale = sourceScale.phaseLowScale;
                    targetScale.powerLinUpScale = sourceScale.powerLinUpScale;
                    targetScale.powerLinLowScale = sourceScale.powerLinLowScale;
                    targetScale.powerLogUpScale = sourceScale.powerLogUpScale;
                    targetScale.powerLogLowScale = sourceScale.powerLogLowScale;
                    targetScale.powerMagLogUpScale = sourceScale.powerMagLogUpScale;
                    targetScale.powerMagLogLowScale = sourceScale.powerMagLogLowScale;
                    targetScale.histUpScale = sourceScale.histUpScale;
                    targetScale.histLowScale = sourceScale.histLowScale;
                    targetScale.nyqXUpScale = sourceScale.nyqXUpScale;
                    targetScale.nyqXLowScale = sourceScale.nyqXLowScale;
                    targetScale.nyqYUpScale = sourceScale.nyqYUpScale;
                    targetScale.nyqYLowScale = sourceScale.nyqYLowScale;
                }

                // 軌跡表示
                for (int index = 0; index < sourceDisplayObject.trackDisplay.Count; index++)
                {
                    // Track display entries are matched by index. Most fields copy directly, but
                    // the scale mode is derived and the km/h group is renamed.
                    if (targetDisplayObject.trackDisplay.Count < index + 1)
                    {
                        targetDisplayObject.trackDisplay.Add(new CF4700DatasVer1009.TrackDisplay());
                    }
                    CF4700DatasVer1009.TrackDisplay targetTrackDisplay = targetDisplayObject.trackDisplay[index];
                    CF4500DatasVer122129.TrackDisplay sourceTrackDisplay = sourceDisplayObject.trackDisplay[index];
                    targetTrackDisplay.xScaleMode = (sourceTrackDisplay.autoScaleOnOff == 0) ? (short)2 : (short)1; // 自動スケールが0の場合2、それ以外の場合1を指定。
                    targetTrackDisplay.rpmLowScale = sourceTrackDisplay.rpmLowScale;
                    targetTrackDisplay.rpmUpScale = sourceTrackDisplay.rpmUpScale;
                    targetTrackDisplay.secScaleOnOff = sourceTrackDisplay.secScaleOnOff;
                    targetTrackDisplay.secLowScale = sourceTrackDisplay.secLowScale;
                    targetTrackDisplay.secUpScale = sourceTrackDisplay.secUpScale;
                    // The source's km/h scale group fills the target's xRev group: on/off, low and
                    // up bounds, and kmhFactor into xRevFactor. Values are copied without scaling.
                    targetTrackDisplay.xRevScaleOnOff = sourceTrackDisplay.kmhScaleOnOff;
                    targetTrackDisplay.xRevLowScale = sourceTrackDisplay.kmhLowScale;
                    targetTrackDisplay.xRevUpScale = sourceTrackDisplay.kmhUpScale;
                    targetTrackDisplay.xRevFactor = sourceTrackDisplay.kmhFactor;
                    targetTrackDisplay.smoozeType = sourceTrackDisplay.smoozeType;
                    targetTrackDisplay.smoozeNum = sourceTrackDisplay.smoozeNum;
                    targetTrackDisplay.TrackDisplayMonitorOnOff = sourceTrackDisplay.TrackDisplayMonitorOnOff;
                }

                // 次数比解析
                for (int index = 0; index < sourceDisplayObject.ordAnalysis.Count; index++)
                {
                    // Order-analysis entries are matched by index, and the scalar settings below
                    // are copied before the nested trace lists are handled.
                    if (targetDisplayObject.ordAnalysis.Count < index + 1)
                    {
                        targetDisplayObject.ordAnalysis.Add(new CF4700DatasVer1009.OrdAnalysis());
                    }
                    CF4700DatasVer1009.OrdAnalysis targetOrdAnalysis = targetDisplayObject.ordAnalysis[index];
                    CF4500DatasVer122129.OrdAnalysis sourceOrdAnalysis = sourceDisplayObject.ordAnalysis[index];
                    targetOrdAnalysis.ordMode = sourceOrdAnalysis.ordMode;
                    targetOrdAnalysis.octaveModeFlag = sourceOrdAnalysis.octaveModeFlag;
                    targetOrdAnalysis.scanPeakOnOff = sourceOrdAnalysis.scanPeakOnOff;
                    targetOrdAnalysis.scanBandOnOff = sourceOrdAnalysis.scanBandOnOff;
                    // POverallOnOff is stored as POAOnOff; the start and stop values keep the same
                    // names on both sides.
                    targetOrdAnalysis.POAOnOff = sourceOrdAnalysis.POverallOnOff;
                    targetOrdAnalysis.POverallStartHz = sourceOrdAnalysis.POverallStartHz;
                    targetOrdAnalysis.POverallStopHz = sourceOrdAnalysis.POverallStopHz;
                    targetOrdAnalysis.POverallStartOrd = sourceOrdAnalysis.POverallStartOrd;
                    targetOrdAnalysis.POverallStopOrd = sourceOrdAnalysis.POverallStopOrd;
                    targetOrdAnalysis.showListOnOff = sourceOrdAnalysis.showListOnOff;
                    targetOrdAnalysis.activeDataType = sourceOrdAnalysis.activeDataType;
                    targetOrdAnalysis.activeLineNo = sourceOrdAnalysis.activeLineNo;
                    // Trace setting lines are grown and filled by index like the other lists, and
                    // each copied line keeps its on/off state from the source.
                    for (int settingLineIndex = 0; settingLineIndex < sourceOrdAnalysis.traceSettingLine.Count; settingLineIndex++)
                    {
                        if (targetOrdAnalysis.traceSettingLine.Count < settingLineIndex + 1)
                        {
                            targetOrdAnalysis.traceSettingLine.Add(new TraceSettingLine());
                        }
                        CF4700DatasVer1009.TraceSettingLine targetTraceSettingLine = targetOrdAnalysis.traceSettingLine[settingLineIndex];
                        CF4500DatasVer122129.TraceSettingLine sourceTraceSettingLine = sourceOrdAnalysis.traceSettingLine[settingLineIndex];
                        targetTraceSettingLine.lineOnOff = sourceTraceSettingLine.lineOnOff;
                        targetTraceSettingLine.lineType = sourceTraceSettingLine.lineType;
                        targetTraceSettingLine.lineBandWidthFlag = sourceTraceSettingLine.lineBandWidthFlag;
                        targetTraceSettingLine.lineHz = sourceTraceSettingLine.lineHz;
                        targetTraceSettingLine.lineOrd = sourceTraceSettingLine.lineOrd;
                    }
                    if (targetOrdAnalysis.traceSettingLine.Count > sourceOrdAnalysis.traceSettingLine.Count)
                    {
                        for (int settingLineIndex = sourceOrdAnalysis.traceSettingLine.Count; settingLineIndex < targetOrdAnalysis.traceSettingLine.Count; settingLineIndex++)
                        {
                            targetOrdAnalysis.traceSettingLine[settingLineIndex].lineOnOff = 0;
                        }
                    }
                    for (int maxOrdIndex = 0; maxOrdIndex < sourceOrdAnalysis.traceSettingMaxOrd.Count; maxOrdIndex++)
                    {
                        if (targetDisplayObject.ordAnalysis.Count < maxOrdIndex + 1)
                        {
                            targetDisplayObject.ordAnalysis.Add(new CF4700DatasVer1009.OrdAnalysis());
                        }
                        CF4700DatasVer1009.OrdAnalysis targetTraceSettingMaxOrd = targetDisplayObject.ordAnalysis[maxOrdIndex];
                        CF4500DatasVer122129.TraceSettingMaxOrd sourceTraceSettingMaxOrd = sourceOrdAnalysis.traceSettingMaxOrd[maxOrdIndex];
                        targetTraceSettingMaxOrd.maxOrdOnOff = sourceTraceSettingMaxOrd.maxOrdOnOff;
                        targetTraceSettingMaxOrd.maxOrdLineType = sourceTraceSettingMaxOrd.maxOrdLineType;
                        targetTraceSettingMaxOrd.maxOrdBandWidthFlag = sourceTraceSettingMaxOrd.maxOrdBandWidthFlag;
                    }
                    for (int overallIndex = 0; overallIndex < sourceOrdAnalysis.traceSettingOverall.Count; overallIndex++)
                    {
                        if (targetDisplayObject.ordAnalysis.Count < overallIndex + 1)
                        {
                            targetDisplayObject.ordAnalysis.Add(new CF4700DatasVer1009.OrdAnalysis());
                        }
                        CF4700DatasVer1009.OrdAnalysis targetTraceSettingoverall = targetDisplayObject.ordAnalysis[overallIndex];
                        CF4500DatasVer122129.TraceSettingOverall sourceTraceSettingoverall = sourceOrdAnalysis.traceSettingOverall[overallIndex];
                        targetTraceSettingoverall.overallOnOff = sourceTraceSettingoverall.overallOnOff;
                        targetTraceSettingoverall.overallLineType = sourceTraceSettingoverall.overallLineType;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 条件変換処理（レイアウト）
        /// </summary>
        /// <param name="cf4700Condition"></param>
        /// <returns></returns>
        private bool convertConditionLayout(ref DS0320ConditionFile cf4700Condition)
        {
            // Unlike the display-object step, this step walks every CF4500 layout entry and maps
            // entry n to layoutCondition[n], adding layout conditions as needed. For a source with
            // a single layout entry, only index 0, already made by preparation or the template, is
            // touched.
            bool ret = true;
            // レイアウト
            for (int settingIndex = 0; settingIndex < this.cf4500Layout.layout.Count; settingIndex++)
            {
                if (cf4700Condition.layoutCondition.Count < settingIndex + 1)
                {
                    cf4700Condition.layoutCondition.Add(new LayoutCondition());
                }

                LayoutCondition targetLayoutCondition = cf4700Condition.layoutCondition[settingIndex];
                CF4500DatasVer122129.Layout sourceLayout = this.cf4500Layout.layout[settingIndex];

                // Normal
                for (int normalIndex = 0; normalIndex < sourceLayout.layoutNormal.Count; normalIndex++)
                {
                    // Normal layouts are matched by index; the vertical graph count comes from the
                    // source's displayNum.
                    if (targetLayoutCondition.layoutNormal.Count < normalIndex + 1)
                    {
                        targetLayoutCondition.layoutNormal.Add(new LayoutNormal());
                    }
                    CF4700DatasVer1009.LayoutNormal targetLayoutNormal = targetLayoutCondition.layoutNormal[normalIndex];
                    CF4500DatasVer122129.LayoutNormal sourceLayoutNormal = sourceLayout.layoutNormal[normalIndex];
                    targetLayoutNormal.verticalGraphNum = sourceLayoutNormal.displayNum; // メンバ変数名が異なっているため、displayNumをverticalGraphNumに変換
                    targetLayoutNormal.overlayOnOff = sourceLayoutNormal.overlayOnOff;
                }

                // 3D
                for (int _3DIndex = 0; _3DIndex < sourceLayout.layout3D.Count; _3DIndex++)
                {
                    // Only makes sure a Layout3D entry exists for each source entry. No fields are
                    // copied, so every such entry keeps its default values.
                    if (targetLayoutCondition.layout3D.Count < _3DIndex + 1)
                    {
                        targetLayoutCondition.layout3D.Add(new Layout3D());
                    }
                }

                // リストレイアウト
                for (int listIndex = 0; listIndex < sourceLayout.layoutList.Count; listIndex++)
                {
                    // Source list layout n goes into display object n of this layout condition, in
                    // that object's first list entry. The display object and its first list entry
                    // are created when missing, and any further entries in list are left alone.
                    if (targetLayoutCondition.displayObject.Count < listIndex + 1)
                    {
                        targetLayoutCondition.displayObject.Add(new DisplayObject());
                    }
                    if (targetLayoutCondition.displayObject[listIndex].list.Count == 0)
                    {
                        targetLayoutCondition.displayObject[listIndex].list.Add(new List());
                    }

                    CF4700DatasVer1009.List targetLayoutList = targetLayoutCondition.displayObject[listIndex].list[0];
                    CF4500DatasVer122129.LayoutList sourceLayoutList = sourceLayout.layoutList[listIndex];
                    targetLayoutList.listType = sourceLayoutList.listType; // CF4500のレイアウトリストは「パワー」か「フーリエ」かの2種のみなので…
                    targetLayoutList.peakLevelOnOff = sourceLayoutList.peakLevelOnOff;
                    targetLayoutList.peakOrderFreq = sourceLayoutList.peakOrderFreq;
                    targetLayoutList.peakHysOnOff = sourceLayoutList.peakHysOnOff;
                    targetLayoutList.peakLevel = sourceLayoutList.peakLevel;
                    targetLayoutList.peakHys = sourceLayoutList.peakHys;
                    // The list number is cast to short before it is stored.
                    targetLayoutList.listNo = (short)sourceLayoutList.listNo;
                    targetLayoutList.baseFreq = sourceLayoutList.baseFreq;
                    targetLayoutList.fitOnOff = sourceLayoutList.fitOnOff;
                    // peakListNum：ピーク10,20,30,40 で異なり、0,1,2,3め異なる。
                    if (sourceLayoutList.peakListNum <= 10)
                    {
                        // Peak counts collapse into four codes by upper bound: up to 10 gives 0,
                        // above 10 up to 20 gives 1, above 20 up to 30 gives 2, and anything above
                        // 30 gives 3. For example, 15 gives 1 and 40 gives 3, and zero or negative
                        // counts also give 0.
                        targetLayoutList.peakListNum = 0;
                    }
                    else if (sourceLayoutList.peakListNum <= 20)
                    {
                        targetLayoutList.peakListNum = 1;
                    }
                    else if (sourceLayoutList.peakListNum <= 30)
                    {
                        targetLayoutList.peakListNum = 2;
                    }
                    else
                    {
                        targetLayoutList.peakListNum = 3;
                    }
                    // List positions are matched by index, and only position is copied into each
                    // entry.
                    for (int listPositionIndex = 0; listPositionIndex < sourceLayoutList.listPosition.Count; listPositionIndex++)
                    {
                        if (targetLayoutList.listPosition.Count < listPositionIndex + 1)
                        {
                            targetLayoutList.listPosition.Add(new ListPosition());
                        }
                        CF4700DatasVer1009.ListPosition targetListPosition = targetLayoutList.listPosition[listPositionIndex];
                        CF4500DatasVer122129.ListPosition sourceListPosition = sourceLayoutList.listPosition[listPositionIndex];
                        targetListPosition.position = sourceListPosition.position;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 条件変換処理（計測）
        /// </summary>
        /// <param name="cf4700Condition"></param>
        /// <returns></returns>
        private bool convertConditionMeasurement(ref DS0320ConditionFile cf4700Condition)
        {
            // Every measurement list below is written into measurementCondition[0], the single
            // entry made by preparation or found in the template. Later loops in this method reuse
            // entries that earlier loops filled, so the order of the loops matters.
            bool ret = true;
            MeasurementCondition targetCF4700MeasureCondition = cf4700Condition.measurementCondition[0]; // 計測条件は、コンディションファイルに元々保存されている1つだけを参照していく。

            // アナログ入力
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.analog.Count; measureIndex++)
            {
                if (targetCF4700MeasureCondition.analog.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.analog.Add(new CF4700DatasVer1009.Analog());
                }
                CF4700DatasVer1009.Analog targetAnalog = targetCF4700MeasureCondition.analog[measureIndex];
                CF4500DatasVer122129.Analog sourceAnalog = this.cf4500Measure.analog[measureIndex];
                // Channel, auto zero and the fields after the range copy straight across, but the
                // dB range is reduced to one of two values. Any source range up to 0 dB, such as
                // -40 or 0, becomes 0, and any range above 0, such as 10 or 20, becomes 30.
                targetAnalog.channel = sourceAnalog.channel;
                targetAnalog.autoZero = sourceAnalog.autoZero;
                if (sourceAnalog.ampRangedBVrms <= 0) // 0以下は0dBとして扱う
                {
                    targetAnalog.ampRangedBVrms = 0; // CF4500だと、-40ｄBから＠１０ｄＢごとに選択できるが、CF4700では0dBからしか選択できないため、最小値に変換する。
                }
                else
                {
                    targetAnalog.ampRangedBVrms = 30; // CF4500だと、-40ｄBから＠１０ｄＢごとに選択できるが、CF4700では0dBからしか選択できないため、最大値に変換する。
                }
                targetAnalog.couple = sourceAnalog.couple;
                targetAnalog.input = sourceAnalog.input;
                targetAnalog.filter = sourceAnalog.filter;
                targetAnalog.autoRangeOnOff = sourceAnalog.autoRangeOnOff;
            }

            // ＥＵ入力
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.eu.Count; measureIndex++)
            {
                // EU entries are matched by index. Name, value and on/off copy directly, while the
                // unit flag and the gain are derived below.
                if (targetCF4700MeasureCondition.eu.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.eu.Add(new CF4700DatasVer1009.EU());
                }
                CF4700DatasVer1009.EU targetEU = targetCF4700MeasureCondition.eu[measureIndex];
                CF4500DatasVer122129.EU sourceEU = this.cf4500Measure.eu[measureIndex];
                targetEU.channel = sourceEU.channel;
                targetEU.YEUOnOff = sourceEU.YEUOnOff;
                targetEU.YEUValue = sourceEU.YEUValue;
                targetEU.YEUName = sourceEU.YEUName;
                targetEU.YEUYUnitFlag = (sourceEU.YEUSetType == 1) ? (short)1 : (short)0; // 手動切替（YEU_STYPE）で1の場合は手動単位切替、それ以外はCH設定単位
                // The gain in dB is sorted into codes 0 to 10 by upper bounds in steps of 10: up
                // to -50 gives 0, each further 10 dB adds one, and anything above 40 gives 10. For
                // example, -35 is not at most -40 but is at most -30, so it gives 2; exactly 0
                // gives 5; and 5 gives 6.
                if (sourceEU.YEUGain <= -50.0)
                {
                    targetEU.YEUGain = 0;
                }
                else if (sourceEU.YEUGain <= -40)
                {
                    targetEU.YEUGain = 1;
                }
                else if (sourceEU.YEUGain <= -30)
                {
                    targetEU.YEUGain = 2;
                }
                else if (sourceEU.YEUGain <= -20)
                {
                    targetEU.YEUGain = 3;
                }
                else if (sourceEU.YEUGain <= -10)
                {
                    targetEU.YEUGain = 4;
                }
                else if (sourceEU.YEUGain <= 0.0)
                {
                    targetEU.YEUGain = 5;
                }
                else if (sourceEU.YEUGain <= 10.0)
                {
                    targetEU.YEUGain = 6;
                }
                else if (sourceEU.YEUGain <= 20.0)
                {
                    targetEU.YEUGain = 7;
                }
                else if (sourceEU.YEUGain <= 30.0)
                {
                    targetEU.YEUGain = 8;
                }
                else if (sourceEU.YEUGain <= 40.0)
                {
                    targetEU.YEUGain = 9;
                }
                else
                {
                    targetEU.YEUGain = 10;
                }
            }

            // サンプリング設定
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.sample.Count; measureIndex++)
            {
                // Sampling entries are matched by index. maxOrder on these entries is set later,
                // by the external-sample order loop.
                if (targetCF4700MeasureCondition.sample.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.sample.Add(new CF4700DatasVer1009.Sample());
                }
                CF4700DatasVer1009.Sample targetSample = targetCF4700MeasureCondition.sample[measureIndex];
                CF4500DatasVer122129.Sample sourceSample = this.cf4500Measure.sample[measureIndex];
                targetSample.frameFlag = sourceSample.frameFlag;
                targetSample.sampleClock = sourceSample.sampleClock;
                targetSample.overlapFlag = sourceSample.overlapFlag;
                targetSample.overlap = sourceSample.overlap;
                targetSample.ADOverCancel = sourceSample.ADOverCancel;
                targetSample.delayOnOff = sourceSample.delayOnOff;
                targetSample.delay = sourceSample.delay;
            }

            // 外部サンプル
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.extsample.Count; measureIndex++)
            {
                // Fills channel, slope, coupling, level and hysteresis of each extSample entry.
                // The pulse and divide fields of the same entries are set later by the
                // extSampleOrder loop, which reuses these entries by index.
                if (targetCF4700MeasureCondition.extSample.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.extSample.Add(new CF4700DatasVer1009.ExtSample());
                }
                CF4700DatasVer1009.ExtSample targetExtSample = targetCF4700MeasureCondition.extSample[measureIndex];
                CF4500DatasVer122129.ExtSample sourceExtSample = this.cf4500Measure.extsample[measureIndex];
                targetExtSample.extChannel = sourceExtSample.extChannel;
                targetExtSample.slope = sourceExtSample.slope;
                targetExtSample.coupling = sourceExtSample.coupling;
                targetExtSample.level = sourceExtSample.level;
                targetExtSample.hysteresis = sourceExtSample.hysteresis;
            }

            // トリガ
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.trig.Count; measureIndex++)
            {
                // Trigger entries are matched by index. The level and hysteresis copied first are
                // always replaced by the scaled values computed below.
                if (targetCF4700MeasureCondition.trig.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.trig.Add(new Trig());
                }
                CF4700DatasVer1009.Trig targetTrig = targetCF4700MeasureCondition.trig[measureIndex];
                CF4500DatasVer122129.Trig sourceTrig = this.cf4500Measure.trig[measureIndex];
                targetTrig.trigOnOff = sourceTrig.trigOnOff;
                targetTrig.mode = sourceTrig.mode;
                targetTrig.source = sourceTrig.source;
                targetTrig.channel = sourceTrig.channel;
                targetTrig.level = sourceTrig.level;
                targetTrig.hist = sourceTrig.hist;
                // 先頭チャンネルの入力レンジに応じて、トリガレベルとヒステリシスに係数を乗じる
                double firstAmpRangedBVrms = this.cf4500Measure.analog[0].ampRangedBVrms;
                // The factor depends on the first analog channel's CF4500 range, not on the
                // converted range, and it is applied to the source level and hysteresis. Reading
                // analog[0] needs the measurement section to have at least one analog entry
                // whenever it has trigger entries. For example, a range of -35 dB falls in the
                // at-most -30 band, so a level of 2.0 becomes 0.062.
                if (firstAmpRangedBVrms <= -40.0)
                {
                    targetTrig.level = sourceTrig.level * 0.01f;
                    targetTrig.hist = sourceTrig.hist * 0.01f;
                }
                else if (firstAmpRangedBVrms <= -30.0)
                {
                    targetTrig.level = sourceTrig.level * 0.031f;
                    targetTrig.hist = sourceTrig.hist * 0.031f;
                }
                else if (firstAmpRangedBVrms <= -20.0)
                {
                    targetTrig.level = sourceTrig.level * 0.1f;
                    targetTrig.hist = sourceTrig.hist * 0.1f;
                }
                else if (firstAmpRangedBVrms <= -10.0)
                {
                    targetTrig.level = sourceTrig.level * 0.31f;
                    targetTrig.hist = sourceTrig.hist * 0.31f;
                }
                else if (firstAmpRangedBVrms <= 0.0)
                {
                    targetTrig.level = sourceTrig.level * 1.0f;
                    targetTrig.hist = sourceTrig.hist * 1.0f;
                }
                else if (firstAmpRangedBVrms <= 10.0)
                {
                    // Above 0 dB the factors start again at 0.1 and 0.31, and above 20 dB the
                    // values stay unscaled. So 10 dB gives 0.1, 15 dB gives 0.31 and 25 dB gives
                    // 1.0.
                    targetTrig.level = sourceTrig.level * 0.1f;
                    targetTrig.hist = sourceTrig.hist * 0.1f;
                }
                else if (firstAmpRangedBVrms <= 20.0)
                {
                    targetTrig.level = sourceTrig.level * 0.31f;
                    targetTrig.hist = sourceTrig.hist * 0.31f;
                }
                else
                {
                    targetTrig.level = sourceTrig.level * 1.0f;
                    targetTrig.hist = sourceTrig.hist * 1.0f;
                }

                // The remaining trigger fields copy unchanged, including extCopule, which has that
                // name in both formats.
                targetTrig.intSlope = sourceTrig.intSlope;
                targetTrig.position = sourceTrig.position;
                targetTrig.dHCPosition = sourceTrig.dHCPosition;
                targetTrig.extCopule = sourceTrig.extCopule;
                targetTrig.extSlope = sourceTrig.extSlope;
                targetTrig.dHCancelOnOff = sourceTrig.dHCancelOnOff;
                targetTrig.dHCancelLevel = sourceTrig.dHCancelLevel;
            }

            // 強制ウィンドウ
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.window.Count; measureIndex++)
            {
                // Window entries are matched by index, and the force start, stop and taper values
                // are copied without conversion.
                if (targetCF4700MeasureCondition.window.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.window.Add(new Window());
                }
                CF4700DatasVer1009.Window targetWindow = targetCF4700MeasureCondition.window[measureIndex];
                CF4500DatasVer122129.Window sourceWindow = this.cf4500Measure.window[measureIndex];
                targetWindow.channel = sourceWindow.channel;
                targetWindow.windowFlag = sourceWindow.windowFlag;
                targetWindow.expValue = sourceWindow.expValue;
                targetWindow.forceStartPos = sourceWindow.forceStartPos;
                targetWindow.forceStopPos = sourceWindow.forceStopPos;
                targetWindow.forceTaper = sourceWindow.forceTaper;
            }

            // 周波数ズーム
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.freq.Count; measureIndex++)
            {
                // Only these four frequency fields are written; any other field of the target Freq
                // entry keeps its default.
                if (targetCF4700MeasureCondition.freq.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.freq.Add(new CF4700DatasVer1009.Freq());
                }
                CF4700DatasVer1009.Freq targetFreq = targetCF4700MeasureCondition.freq[measureIndex];
                CF4500DatasVer122129.Freq sourceFreq = this.cf4500Measure.freq[measureIndex];
                targetFreq.zoomOnOff = sourceFreq.zoomOnOff;
                targetFreq.rangeBaseFlag = sourceFreq.rangeBaseFlag;
                targetFreq.spanBaseFlag = sourceFreq.spanBaseFlag;
                targetFreq.centerFreqBase = sourceFreq.centerFreqBase;
            }

            // 時間プリプロセス
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.timepre.Count; measureIndex++)
            {
                // Time preprocessing entries are matched by index, and every field listed is
                // copied unchanged.
                if (targetCF4700MeasureCondition.timePre.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.timePre.Add(new TimePre());
                }
                CF4700DatasVer1009.TimePre targetTimePre = targetCF4700MeasureCondition.timePre[measureIndex];
                CF4500DatasVer122129.TimePre sourceTimePre = this.cf4500Measure.timepre[measureIndex];
                targetTimePre.channel = sourceTimePre.channel;
                targetTimePre.trendOnOff = sourceTimePre.trendOnOff;
                targetTimePre.absOnOff = sourceTimePre.absOnOff;
                targetTimePre.dcCancelOnOff = sourceTimePre.dcCancelOnOff;
                targetTimePre.invertOnOff = sourceTimePre.invertOnOff;
                targetTimePre.smoozeOnOff = sourceTimePre.smoozeOnOff;
                targetTimePre.smoozeNum = sourceTimePre.smoozeNum;
                targetTimePre.jwType = sourceTimePre.jwType;
                targetTimePre.jwDCCancelOnOff = sourceTimePre.jwDCCancelOnOff;
            }

            // 平均化
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.average.Count; measureIndex++)
            {
                // Averaging entries are matched by index, and count, seconds and flags are copied
                // as they are.
                if (targetCF4700MeasureCondition.average.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.average.Add(new Average());
                }
                CF4700DatasVer1009.Average targetAverage = targetCF4700MeasureCondition.average[measureIndex];
                CF4500DatasVer122129.Average sourceAverage = this.cf4500Measure.average[measureIndex];
                targetAverage.onOff = sourceAverage.onOff;
                targetAverage.mode = sourceAverage.mode;
                targetAverage.type = sourceAverage.type;
                targetAverage.number = sourceAverage.number;
                targetAverage.sec = sourceAverage.sec;
                targetAverage.averageOverlapOnOff = sourceAverage.averageOverlapOnOff;
            }

            // サイン波出力
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.sigout.Count; measureIndex++)
            {
                // Sigout entries are only created to match the source count; no fields are copied,
                // so they keep their defaults.
                if (targetCF4700MeasureCondition.sigout.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.sigout.Add(new Sigout());
                }
            }

            // 軌跡計測
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.tracking.Count; measureIndex++)
            {
                // Tracking entries are matched by index. The interval, recording time and rpm
                // interval are derived below; the other fields copy directly.
                if (targetCF4700MeasureCondition.tracking.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.tracking.Add(new Tracking());
                }
                CF4700DatasVer1009.Tracking targetTracking = targetCF4700MeasureCondition.tracking[measureIndex];
                CF4500DatasVer122129.Tracking sourceTracking = this.cf4500Measure.tracking[measureIndex];
                targetTracking.analysisModeOnOff = sourceTracking.analysisModeOnOff;
                targetTracking.slopeFlag = sourceTracking.slopeFlag;
                // スケジュールタイプ      （[0]竃E[1]REV IN [2]REV OUT [3]REV TRIG [4]SELF TRIG）
                targetTracking.scheduleType = sourceTracking.scheduleType;
                targetTracking.startRpmValue = sourceTracking.startRpmValue;
                targetTracking.stopRpmValue = sourceTracking.stopRpmValue;
                // The offset moves the ten CF4500 interval slots, numbered 0 to 9 in the chain
                // below, onto CF4700 codes 6 to 15.
                short intervalCodeOffset = 6;
                // 時間指定間隔の選択範囲は、CF4500は 0.10sec、0.20sec、0.50sec、1.0sec、2.0sec、5.0sec、10sec、20sec、30sec、60sec　の10種
                // CF4700の設定値については、0.1sec→値6、0.2sec→値7、0.5sec→値8、1.0sec→値9、2.0sec→値10、5.0sec→値11、10sec→値12、20sec→値13、30→値14、60sec→値15
                if (sourceTracking.timeModeIntervalTime >= 60)
                {
                    // The chain tests lower bounds from the top, so a value between listed
                    // intervals rounds down to the nearest one below it. For example, 0.7 sec is
                    // below 1 but at least 0.5, giving 2 + 6 = 8; 45 sec gives 14; anything at 60
                    // or above gives 15.
                    targetTracking.timeModeIntervalTime = (short)(9 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 30)
                {
                    targetTracking.timeModeIntervalTime = (short)(8 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 20)
                {
                    targetTracking.timeModeIntervalTime = (short)(7 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 10)
                {
                    targetTracking.timeModeIntervalTime = (short)(6 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 5)
                {
                    targetTracking.timeModeIntervalTime = (short)(5 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 2)
                {
                    targetTracking.timeModeIntervalTime = (short)(4 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 1)
                {
                    targetTracking.timeModeIntervalTime = (short)(3 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 0.5)
                {
                    targetTracking.timeModeIntervalTime = (short)(2 + intervalCodeOffset);
                }
                else if (sourceTracking.timeModeIntervalTime >= 0.2)
                {
                    targetTracking.timeModeIntervalTime = (short)(1 + intervalCodeOffset);
                }
                else // それ以下は、全部0.1を指定しておく。
                {
                    targetTracking.timeModeIntervalTime = intervalCodeOffset;
                }

                // データタイプ
                targetTracking.datTypeFlag = sourceTracking.datTypeFlag; // 時間／ＲＰＭ
                // 自動保存オンオフ
                targetTracking.autoSaveOnOff = sourceTracking.autoSaveOnOff; // 自動保存
                // 最大ブロック数フラグからデータ点数を決める
                int bufferLength = 0;
                // Picks the number of data points from maxBlockNumFlag: 0 to 3 give 200, 400, 600
                // and 800, and every other value, including negative ones, gives 1000.
                switch (sourceTracking.maxBlockNumFlag)
                {
                    case 0:
                        {
                            // n = 125000								（メモリ上で125kByte）
                            bufferLength = 200;
                            break;
                        }
                    case 1:
                        {
                            // n = 250000								（メモリ上で250kByte）
                            bufferLength = 400;
                            break;
                        }
                    case 2:
                        {
                            // n = 375000								（メモリ上で375kByte）
                            bufferLength = 600;
                            break;
                        }
                    case 3:
                        {
                            // n = 500000								（メモリ上で500kByte）
                            bufferLength = 800;
                            break;
                        }
                    default:
                        {
                            // n = 625000								（メモリ上で625kByte）
                            bufferLength = 1000;
                            break;
                        }
                }
                // The recording time is the raw source interval in seconds times the point count,
                // not the code just stored; for example, interval 0.5 with flag 2 gives 0.5 × 600
                // = 300. The rpm interval that follows uses the same point count: with devRpmOnOff
                // 1, start 1000, stop 9000 and flag 3, it is (9000 − 1000) / 800 = 10. Any other
                // devRpmOnOff keeps the source rpmIntervalValue.
                targetTracking.timeScheduleDesiredRecTime = (float)(sourceTracking.timeModeIntervalTime * bufferLength); // 計測時間

                // devRpmOnOffが1の場合、rpm間隔値は (stop値 - start値) / データ点数 とする
                targetTracking.rpmIntervalValue = sourceTracking.devRpmOnOff == 1 ? (sourceTracking.stopRpmValue - sourceTracking.startRpmValue) / bufferLength : sourceTracking.rpmIntervalValue;
            }

            // 外部サンプル次数比同期
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.extSampleOrder.Count; measureIndex++)
            {
                // Each order entry n feeds two target lists at once, maxOrder on sample n and the
                // pulse and divide fields on extSample n, so both lists are grown to reach index
                // n. Entries already filled by the sampling and external-sample loops above are
                // updated in place, not replaced.
                if (targetCF4700MeasureCondition.extSample.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.extSample.Add(new CF4700DatasVer1009.ExtSample());
                }
                if (targetCF4700MeasureCondition.sample.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.sample.Add(new CF4700DatasVer1009.Sample());
                }
                CF4700DatasVer1009.ExtSample targetExtSample = targetCF4700MeasureCondition.extSample[measureIndex];
                CF4700DatasVer1009.Sample targetSample = targetCF4700MeasureCondition.sample[measureIndex];
                CF4500DatasVer122129.ExtSampleOrder sourceExtSampleOrder = this.cf4500Measure.extSampleOrder[measureIndex];
                targetSample.maxOrder = sourceExtSampleOrder.extSampleMaxOrder; // メンバ変数名が異なっているため、extSampleMaxOrderをmaxOrderに変換
                targetExtSample.extSamplePulseRevValue = sourceExtSampleOrder.extSamplePulseRevValue;
                targetExtSample.extSampleDivideOnOff = sourceExtSampleOrder.extSampleDivideOnOff;
                targetExtSample.extSampleDivideFactor = sourceExtSampleOrder.extSampleDivideFactor;
            }

            // アナログ入力フィルタ
            for (int measureIndex = 0; measureIndex < this.cf4500Measure.analogFiler.Count; measureIndex++)
            {
                // The filter settings go onto the same analog entries filled by the analog input
                // loop, matched by index, and entries are added if the filter list is the longer
                // one.
                if (targetCF4700MeasureCondition.analog.Count < measureIndex + 1)
                {
                    targetCF4700MeasureCondition.analog.Add(new CF4700DatasVer1009.Analog());
                }
                CF4700DatasVer1009.Analog targetAnalog = targetCF4700MeasureCondition.analog[measureIndex];
                CF4500DatasVer122129.AnalogFiler sourceAnalogFilter = this.cf4500Measure.analogFiler[measureIndex];
                targetAnalog.inputHPFilterFlag = (sourceAnalogFilter.filterHPFlag == 3) ? (short)4 : sourceAnalogFilter.filterHPFlag; // HPFの指定順は変えてるらしい。
                // HP flag 3 becomes 4, while 0, 1, 2 and any other value pass through unchanged.
                // The LP flag, the band values and the envelope setting copy as they are.
                targetAnalog.inputLPFilterFlag = sourceAnalogFilter.filterLPFlag;
                targetAnalog.inputBPHPFilterValue = sourceAnalogFilter.filterBPHPValue;
                targetAnalog.inputBPLPFilterValue = sourceAnalogFilter.filterBPLPValue;
                targetAnalog.inputEnvelopeOnOff = sourceAnalogFilter.envelopeOnOff;
            }

            // Returns true in every case.
            return ret;
        }

        /// <summary>
        /// コンパレータ情報の条件ファイル変換処理
        /// </summary>
        /// <param name="cf4700Comparator"></param>
        /// <returns></returns>
        private bool convertComparator(ref ComparatorCondition cf4700Comparator)
        {
            // Builds the CF4700 comparator with the same nesting as the CF4500 one. Blocks hold
            // block data, which hold condition entries and block memories, which hold areas, and
            // shapes follow the same layout with shape memories and areas. Every level uses
            // grow-then-fill matched by index, starting from the constructed target passed in by
            // Convert.
            bool ret = true;

            // それぞれのメモリ情報からCF4700のメモリ情報を作っていく。

            // 波形コンパレータのブロック情報
            for (int comparatorIndex = 0; comparatorIndex < this.cf4500Comparator.comparatorBlock.Count; comparatorIndex++)
            {
                if (cf4700Comparator.comparatorBlock.Count < comparatorIndex + 1)
                {
                    cf4700Comparator.comparatorBlock.Add(new ComparatorBlock());
                }

                CF4700DatasVer1009.ComparatorBlock targetComparatorBlock = cf4700Comparator.comparatorBlock[comparatorIndex];
                CF4500DatasVer122129.ComparatorBlock sourceComparatorBlock = this.cf4500Comparator.comparatorBlock[comparatorIndex];
                targetComparatorBlock.blockRunScreenWaveModeOnOff = sourceComparatorBlock.blockRunScreenWaveModeOnOff;

                // Block data entries are matched by index within their block, and the kind,
                // attribute, memory number and move flag are copied.
                for (int comparatorDataIndex = 0; comparatorDataIndex < sourceComparatorBlock.comparatorBlockData.Count; comparatorDataIndex++)
                {
                    if (targetComparatorBlock.comparatorBlockData.Count < comparatorDataIndex + 1)
                    {
                        targetComparatorBlock.comparatorBlockData.Add(new ComparatorBlockData());
                    }

                    CF4700DatasVer1009.ComparatorBlockData targetComparatorBlockData = targetComparatorBlock.comparatorBlockData[comparatorDataIndex];
                    CF4500DatasVer122129.ComparatorBlockData sourceComparatorBlockData = sourceComparatorBlock.comparatorBlockData[comparatorDataIndex];
                    targetComparatorBlockData.kindFlag = sourceComparatorBlockData.kindFlag;
                    targetComparatorBlockData.attrFlag = sourceComparatorBlockData.attrFlag;
                    targetComparatorBlockData.activeMemoryNo = sourceComparatorBlockData.activeMemoryNo;
                    targetComparatorBlockData.blockMoveFlag = sourceComparatorBlockData.blockMoveFlag;

                    // Condition entries carry a single field, detaInfo, which has the same name in
                    // both formats and is assigned directly.
                    for (int dataCondIndex = 0; dataCondIndex < sourceComparatorBlockData.comparatorDataCond.Count; dataCondIndex++)
                    {
                        if (targetComparatorBlockData.comparatorDataCond.Count < dataCondIndex + 1)
                        {
                            targetComparatorBlockData.comparatorDataCond.Add(new ComparatorDataCond());
                        }
                        CF4700DatasVer1009.ComparatorDataCond targetComparatorDataCond = targetComparatorBlockData.comparatorDataCond[dataCondIndex];
                        CF4500DatasVer122129.ComparatorDataCond sourceComparatorDataCond = sourceComparatorBlockData.comparatorDataCond[dataCondIndex];
                        targetComparatorDataCond.detaInfo = sourceComparatorDataCond.detaInfo;
                    }

                    // Block memories copy the NG count, the judge and compare flags and the area
                    // level bounds, and then descend into their areas.
                    for (int blockMemoryIndex = 0; blockMemoryIndex < sourceComparatorBlockData.comparatorBlockMemory.Count; blockMemoryIndex++)
                    {
                        if (targetComparatorBlockData.comparatorBlockMemory.Count < blockMemoryIndex + 1)
                        {
                            targetComparatorBlockData.comparatorBlockMemory.Add(new ComparatorBlockMemory());
                        }

                        CF4700DatasVer1009.ComparatorBlockMemory targetComparatorBlockMemory = targetComparatorBlockData.comparatorBlockMemory[blockMemoryIndex];
                        CF4500DatasVer122129.ComparatorBlockMemory sourceComparatorBlockMemory = sourceComparatorBlockData.comparatorBlockMemory[blockMemoryIndex];
                        targetComparatorBlockMemory.ngCountNum = sourceComparatorBlockMemory.ngCountNum;
                        targetComparatorBlockMemory.judgeLevelTypeFlag = sourceComparatorBlockMemory.judgeLevelTypeFlag;
                        targetComparatorBlockMemory.compareTypeFlag = sourceComparatorBlockMemory.compareTypeFlag;
                        targetComparatorBlockMemory.areaLowLevelValue = sourceComparatorBlockMemory.areaLowLevelValue;
                        targetComparatorBlockMemory.areaUpLevelValue = sourceComparatorBlockMemory.areaUpLevelValue;
                        // Areas copy the four X and Y bounds unchanged, with no rescaling between
                        // the formats.
                        for (int blockAreaIndex = 0; blockAreaIndex < sourceComparatorBlockMemory.comparatorBlockArea.Count; blockAreaIndex++)
                        {
                            if (targetComparatorBlockMemory.comparatorBlockArea.Count < blockAreaIndex + 1)
                            {
                                targetComparatorBlockMemory.comparatorBlockArea.Add(new ComparatorBlockArea());
                            }
                            CF4700DatasVer1009.ComparatorBlockArea targetComparatorBlockArea = targetComparatorBlockMemory.comparatorBlockArea[blockAreaIndex];
                            CF4500DatasVer122129.ComparatorBlockArea sourceComparatorBlockArea = sourceComparatorBlockMemory.comparatorBlockArea[blockAreaIndex];
                            targetComparatorBlockArea.xUpperValue = sourceComparatorBlockArea.xUpperValue;
                            targetComparatorBlockArea.xLowerValue = sourceComparatorBlockArea.xLowerValue;
                            targetComparatorBlockArea.yUpperValue = sourceComparatorBlockArea.yUpperValue;
                            targetComparatorBlockArea.yLowerValue = sourceComparatorBlockArea.yLowerValue;
                        }
                    }
                }
            }

            // 波形コンパレータの形状情報
            for (int comparatorIndex = 0; comparatorIndex < this.cf4500Comparator.comparatorShape.Count; comparatorIndex++)
            {
                // Shape comparators go through the same nesting as blocks, with shape data,
                // condition entries, shape memories and shape areas, all matched by index.
                if (cf4700Comparator.comparatorShape.Count < comparatorIndex + 1)
                {
                    cf4700Comparator.comparatorShape.Add(new ComparatorShape());
                }

                CF4700DatasVer1009.ComparatorShape targetComparatorShape = cf4700Comparator.comparatorShape[comparatorIndex];
                CF4500DatasVer122129.ComparatorShape sourceComparatorShape = this.cf4500Comparator.comparatorShape[comparatorIndex];

                for (int comparatorDataIndex = 0; comparatorDataIndex < sourceComparatorShape.comparatorShapeData.Count; comparatorDataIndex++)
                {
                    if (targetComparatorShape.comparatorShapeData.Count < comparatorDataIndex + 1)
                    {
                        targetComparatorShape.comparatorShapeData.Add(new ComparatorShapeData());
                    }
                    CF4700DatasVer1009.ComparatorShapeData targetComparatorShapeData = targetComparatorShape.comparatorShapeData[comparatorDataIndex];
                    CF4500DatasVer122129.ComparatorShapeData sourceComparatorShapeData = sourceComparatorShape.comparatorShapeData[comparatorDataIndex];
                    targetComparatorShapeData.kindFlag = sourceComparatorShapeData.kindFlag;
                    targetComparatorShapeData.attrFlag = sourceComparatorShapeData.attrFlag;
                    targetComparatorShapeData.activeMemoryNo = sourceComparatorShapeData.activeMemoryNo;

                    for (int dataCondIndex = 0; dataCondIndex < sourceComparatorShapeData.comparatorDataCond.Count; dataCondIndex++)
                    {
                        if (targetComparatorShapeData.comparatorDataCond.Count < dataCondIndex + 1)
                        {
                            targetComparatorShapeData.comparatorDataCond.Add(new ComparatorDataCond());
                        }
                        CF4700DatasVer1009.ComparatorDataCond targetComparatorDataCond = targetComparatorShapeData.comparatorDataCond[dataCondIndex];
                        CF4500DatasVer122129.ComparatorDataCond sourceComparatorDataCond = sourceComparatorShapeData.comparatorDataCond[dataCondIndex];
                        targetComparatorDataCond.detaInfo = sourceComparatorDataCond.detaInfo;
                    }

                    for (int shapeMemoryIndex = 0; shapeMemoryIndex < sourceComparatorShapeData.comparatorShapeMemory.Count; shapeMemoryIndex++)
                    {
                        if (targetComparatorShapeData.comparatorShapeMemory.Count < shapeMemoryIndex + 1)
                        {
                            targetComparatorShapeData.comparatorShapeMemory.Add(new ComparatorShapeMemory());
                        }

                        CF4700DatasVer1009.ComparatorShapeMemory targetComparatorShapeMemory = targetComparatorShapeData.comparatorShapeMemory[shapeMemoryIndex];
                        CF4500DatasVer122129.ComparatorShapeMemory sourceComparatorShapeMemory = sourceComparatorShapeData.comparatorShapeMemory[shapeMemoryIndex];
                        // Shape memories carry NG cancel counts instead of the level bounds of
                        // block memories, and all four values are copied unchanged.
                        targetComparatorShapeMemory.ngCountNum = sourceComparatorShapeMemory.ngCountNum;
                        targetComparatorShapeMemory.ngCancelCountValue = sourceComparatorShapeMemory.ngCancelCountValue;
                        targetComparatorShapeMemory.compareTypeFlag = sourceComparatorShapeMemory.compareTypeFlag;
                        targetComparatorShapeMemory.timeNgCancelCountValue = sourceComparatorShapeMemory.timeNgCancelCountValue;
                        for (int shapeAreaIndex = 0; shapeAreaIndex < sourceComparatorShapeMemory.comparatorShapeArea.Count; shapeAreaIndex++)
                        {
                            if (targetComparatorShapeMemory.comparatorShapeArea.Count < shapeAreaIndex + 1)
                            {
                                targetComparatorShapeMemory.comparatorShapeArea.Add(new ComparatorShapeArea());
                            }
                            CF4700DatasVer1009.ComparatorShapeArea targetComparatorShapeArea = targetComparatorShapeMemory.comparatorShapeArea[shapeAreaIndex];
                            CF4500DatasVer122129.ComparatorShapeArea sourceComparatorShapeArea = sourceComparatorShapeMemory.comparatorShapeArea[shapeAreaIndex];
                            // Each shape area holds only lineInfo, assigned directly from the
                            // source.
                            targetComparatorShapeArea.lineInfo = sourceComparatorShapeArea.lineInfo;
                        }
                    }
                }
            }

            // コンパレータ共通情報
            for (int comparatorIndex = 0; comparatorIndex < this.cf4500Comparator.comparatorCommon.Count; comparatorIndex++)
            {
                // Common settings map one to one by index, and all nine fields below are copied
                // unchanged.
                if (cf4700Comparator.comparatorCommon.Count < comparatorIndex + 1)
                {
                    cf4700Comparator.comparatorCommon.Add(new ComparatorCommon());
                }

                CF4700DatasVer1009.ComparatorCommon target = cf4700Comparator.comparatorCommon[comparatorIndex];
                CF4500DatasVer122129.ComparatorCommon source = this.cf4500Comparator.comparatorCommon[comparatorIndex];
                target.doModeSelectFlag = source.doModeSelectFlag;
                target.ngJudgeCondFlag = source.ngJudgeCondFlag;
                target.singleModeOnOff = source.singleModeOnOff;
                target.timerOnoff = source.timerOnoff;
                target.compTimeValue = source.compTimeValue;
                target.startDelayValue = source.startDelayValue;
                target.startClearOnOff = source.startClearOnOff;
                target.moveOffsetYValue = source.moveOffsetYValue;
                target.conditionCheckOnOff = source.conditionCheckOnOff;
            }

            // Returns true in every case.
            return ret;
        }

        /// <summary>
        /// リレー情報の条件ファイル変換処理
        /// </summary>
        /// <param name="cf4700Relay"></param>
        /// <returns></returns>
        private bool convertRelay(ref Relay cf4700Relay)
        {
            // Unlike the other helpers, this one appends one entry per source entry without
            // checking counts and then reads back at the same index. This depends on relayInput,
            // relayOutput and their child lists having no entries before the loops.
            bool ret = true;

            //リレー入力
            for (int destIndex = 0; destIndex < cf4500Relay.relayInput.Count; destIndex++)
            {
                // Relay inputs carry the memory number, comparison and load flags and a read
                // count, and then their command list.
                cf4700Relay.relayInput.Add(new RelayInput());
                CF4700DatasVer1009.RelayInput targetRelayInput = cf4700Relay.relayInput[destIndex];
                CF4500DatasVer122129.RelayInput sourceRelayInput = cf4500Relay.relayInput[destIndex];
                targetRelayInput.activeMemoryNo = sourceRelayInput.activeMemoryNo;
                targetRelayInput.fourLevelCompOnOff = sourceRelayInput.fourLevelCompOnOff;
                targetRelayInput.pnlLoadOnOff = sourceRelayInput.pnlLoadOnOff;
                targetRelayInput.readCountNum = sourceRelayInput.readCountNum;
                for (int sourceIndex = 0; sourceIndex < sourceRelayInput.relayInputCommand.Count; sourceIndex++)
                {
                    // Commands copy the on/off flag, the command info and the file name unchanged.
                    targetRelayInput.relayInputCommand.Add(new RelayInputCommand());
                    CF4700DatasVer1009.RelayInputCommand targetRelayInputCommand = targetRelayInput.relayInputCommand[sourceIndex];
                    CF4500DatasVer122129.RelayInputCommand sourceRelayInputCommand = sourceRelayInput.relayInputCommand[sourceIndex];
                    targetRelayInputCommand.inputRelayOnOff = sourceRelayInputCommand.inputRelayOnOff;
                    targetRelayInputCommand.commandInfo = sourceRelayInputCommand.commandInfo;
                    targetRelayInputCommand.fileName = sourceRelayInputCommand.fileName;
                }
            }
            //リレー出力
            for (int destIndex = 0; destIndex < cf4500Relay.relayOutput.Count; destIndex++)
            {
                // Relay outputs copy the busy and NG/OK flags, then fill a judge list and a memory
                // list by the same append-then-index pattern.
                cf4700Relay.relayOutput.Add(new RelayOutput());
                CF4700DatasVer1009.RelayOutput targetRelayOutput = cf4700Relay.relayOutput[destIndex];
                CF4500DatasVer122129.RelayOutput sourceRelayOutput = cf4500Relay.relayOutput[destIndex];
                targetRelayOutput.busyOutFlag = sourceRelayOutput.busyOutFlag;
                targetRelayOutput.ngokOutFlag = sourceRelayOutput.ngokOutFlag;
                for (int sourceIndex = 0; sourceIndex < sourceRelayOutput.relayOutputJudge.Count; sourceIndex++)
                {
                    targetRelayOutput.relayOutputJudge.Add(new RelayOutputJudge());
                    CF4700DatasVer1009.RelayOutputJudge targetRelayOutputJudge = targetRelayOutput.relayOutputJudge[sourceIndex];
                    CF4500DatasVer122129.RelayOutputJudge sourceRelayOutputJudge = sourceRelayOutput.relayOutputJudge[sourceIndex];
                    targetRelayOutputJudge.outputTypeFlag = sourceRelayOutputJudge.outputTypeFlag;
                }
                for (int sourceIndex = 0; sourceIndex < sourceRelayOutput.relayOutputMemory.Count; sourceIndex++)
                {
                    // Memory entries link to comparator block and shape numbers, and these are
                    // copied as is; no check is made against the converted comparator file.
                    targetRelayOutput.relayOutputMemory.Add(new RelayOutputMemory());
                    CF4700DatasVer1009.RelayOutputMemory targetRelayOutputMemory = targetRelayOutput.relayOutputMemory[sourceIndex];
                    CF4500DatasVer122129.RelayOutputMemory sourceRelayOutputMemory = sourceRelayOutput.relayOutputMemory[sourceIndex];
                    targetRelayOutputMemory.memoryTypeFlag = sourceRelayOutputMemory.memoryTypeFlag;
                    targetRelayOutputMemory.blkCompareNo = sourceRelayOutputMemory.blkCompareNo;
                    targetRelayOutputMemory.shapeCompareNo = sourceRelayOutputMemory.shapeCompareNo;
                }
            }

            // Returns true in every case.
            return ret;
        }
    }
}
