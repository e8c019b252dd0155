/*
 * Sits between the forms and ConverterCore as one shared instance. It holds the conversion and
 * environment data packs, fills them from dialogs, drag and drop and typed input, and starts the
 * background jobs. Each state change is announced by raising EventRequestToUI with an EventTypes
 * value. Requests coming up from ConverterCore are forwarded through the same event, so the UI
 * listens in one place. Before a job it shows a modeless wait dialog owned by the main form, then
 * hands the data pack to ConverterCore, which returns at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CF4700ConditionConverter.Datas.Apps;
using CF4700ConditionConverter.Utilities;
using CF4700ConditionConverter.Converters;
using CF4700ConditionConverter.UIs.Dialogs;
using System.IO;
using CF4700ConditionConverter.Properties;

namespace CF4700ConditionConverter.UIs
{
    public class UIOperator
    {
        /// <summary>
        /// Creating this instance also fetches ConverterCore's instance through the field
        /// initializer and subscribes to it. The forwarding chain is therefore set up before any
        /// caller gets this object.
        /// </summary>
        static UIOperator uIOperator = new UIOperator();

        ConverterCore converterCore = ConverterCore.GetInstance();
        /// <summary>
        /// Inclusive bounds for the save number. SetExportFileNo checks both, and the increment and
        /// decrement methods stop at them.
        /// </summary>
        const int exportFileNoMin = 1;
        const int exportFileNoMax = 50;

        public event Action<object, ExtendedEventArgs> EventRequestToUI;
        public enum Tabs { Condition, Environment }
        public Tabs Tab { get; private set; }
        /// <summary>
        /// Reads straight from the data pack, so it shows the last value that passed the range
        /// check, or whatever the pack started with.
        /// </summary>
        public int ExportFileNo
        {
            get { return cF4500ToCF4700DataPack.SaveNo; }
        }
        public string CF4500ConditionFolder
        {
            get { return cF4500ToCF4700DataPack.CF4500ConditionFolder; }
        }

        //ダイアログ
        OpenFileDialog openFileDialog;
        /// <summary>
        /// One picker instance is created lazily and shared by the three folder-selection methods.
        /// Each one resets Description, RootFolder and SelectedPath before showing it.
        /// </summary>
        FolderBrowserDialog folderBrowserDialog;

        //データ
        public CF4500ToCF4700DataPack cF4500ToCF4700DataPack = new CF4500ToCF4700DataPack();
        public CF4700EnvironmentDataPack cF4700EnvironmentDataPack = new CF4700EnvironmentDataPack();
        public CF4700EnvironmentChoices cF4700EnvironmentChoices = new CF4700EnvironmentChoices();

        private UIOperator()
        {
            // The condition tab is the starting tab; SetTab is the only place that changes it
            // afterwards.
            Tab = Tabs.Condition;
            converterCore.EventRequestToUIOperator += new Action<object, ExtendedEventArgs>(raiseEventRequestToUI);
        }
        public static UIOperator GetInstance()
        {
            return uIOperator;
        }
        /// <summary>
        /// Forwards to the UI unchanged; with no subscriber the request is dropped.
        /// </summary>
        private void raiseEventRequestToUI(object sender, ExtendedEventArgs e)
        {
            if (EventRequestToUI != null)
            {
                EventRequestToUI(sender, e);
            }
        }
        public void SetTab(Tabs tab)
        {
            Tab = tab;
            raiseEventRequestToUI(null, new ExtendedEventArgs(EventTypes.TabChanged));
        }
        /// <summary>
        /// Only relays the form's deactivation as FormDeactivated; no state changes here.
        /// </summary>
        public void Deactivated()
        {
            raiseEventRequestToUI(null, new ExtendedEventArgs(EventTypes.FormDeactivated));
        }

        //CF4500バイナリフォルダ
        public void SetCF4500Folder(string folderPath)
        {
            // Wraps the path in a one-element array so both overloads share the same check.
            SetCF4500Folder(new string[] { folderPath });
        }
        /// <summary>
        /// folderPaths must hold at least one element, since its first entry is read
        /// unconditionally; any further entries are ignored.
        /// </summary>
        public void SetCF4500Folder(string[] folderPaths)
        {
            //先頭の物のみ有効
            string folderPath = folderPaths[0];
            // A path that is not an existing directory is ignored with no message and no event, so
            // the previous folder stays in place.
            if (Directory.Exists(folderPath))
            {
                cF4500ToCF4700DataPack.CF4500ConditionFolder = folderPath;
                raiseEventRequestToUI(null, new ExtendedEventArgs(EventTypes.ConvertFolderInput));
            }
        }
        public void OpenCF4500FolderSelectDialog()
        {
            //ドキュメントを指す
            folderBrowserDialog = folderBrowserDialog ?? new FolderBrowserDialog();
            folderBrowserDialog.Description = Resources.DialogSelectCF4500FolderTitle;
            folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.Desktop;
            // The picker opens at the environment pack's save folder, not at the current
            // conversion source folder.
            folderBrowserDialog.SelectedPath = cF4700EnvironmentDataPack.SaveFolderPath;
            //指定の場所に表示
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                //選択した場所をデフォルトのパスに代入する
                SetCF4500Folder(folderBrowserDialog.SelectedPath);
            }
        }

        //CF4500バイナリファイル
        public string GetCF4500File(FileTypes fileType)
        {
            // The result is an empty string when CF4500Files is empty or the type matches no case.
            // Only the first file set in CF4500Files is consulted.
            string filePath = "";
            if (cF4500ToCF4700DataPack.CF4500Files.Count > 0)
            {
                switch (fileType)
                {
                    case FileTypes.Layout:
                        filePath = cF4500ToCF4700DataPack.CF4500Files[0].FilePathLayout;
                        break;
                    case FileTypes.Measure:
                        filePath = cF4500ToCF4700DataPack.CF4500Files[0].FilePathMeasure;
                        break;
                    case FileTypes.Info:
                        filePath = cF4500ToCF4700DataPack.CF4500Files[0].FilePathInfo;
                        break;
                    case FileTypes.Comparator:
                        filePath = cF4500ToCF4700DataPack.CF4500Files[0].FilePathComparator;
                        break;
                    case FileTypes.Relay:
                        filePath = cF4500ToCF4700DataPack.CF4500Files[0].FilePathRelay;
                        break;
                    default:
                        break;
                }
            }
            return filePath;
        }
        public void SetCF4500File(FileTypes fileType, string fileName)
        {
            // With no file set, nothing is stored and no event is raised.
            if (cF4500ToCF4700DataPack.CF4500Files.Count > 0)
            {
                switch (fileType)
                {
                    case FileTypes.Layout:
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathLayout = fileName;
                        break;
                    case FileTypes.Measure:
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathMeasure = fileName;
                        break;
                    case FileTypes.Info:
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathInfo = fileName;
                        break;
                    case FileTypes.Comparator:
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathComparator = fileName;
                        break;
                    case FileTypes.Relay:
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathRelay = fileName;
                        break;
                    default:
                        break;
                }
                // Raised for every type, including one that matched no case and stored nothing;
                // the type travels with the event.
                raiseEventRequestToUI(null, new ExtendedEventArgs(EventTypes.ConvertFileInput, fileType));
            }
        }
        public void SetCF4500FileByDragDrop(string[] fullFilePaths)
        {
            // Does nothing at all, not even an error, when CF4500Files is empty.
            if (cF4500ToCF4700DataPack.CF4500Files.Count > 0)
            {
                //複数選択は基本的に無効
                if (fullFilePaths.Length == 1)
                {
                    string fullFilePath = fullFilePaths[0];
                    //小文字で処理
                    string fileName = Path.GetFileName(fullFilePath).ToLower();
                    //ファイルネームは含んでいれば真とする
                    if (fileName.Contains("pnlmemlayout"))
                    {
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathLayout = fullFilePath;
                    }
                    else if (fileName.Contains("pnlmemmeasure"))
                    {
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathMeasure = fullFilePath;
                    }
                    else if (fileName.Contains("pnlmeminfo"))
                    {
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathInfo = fullFilePath;
                    }
                    else if (fileName.Contains("pnlmemcomparator"))
                    {
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathComparator = fullFilePath;
                    }
                    else if (fileName.Contains("pnlmemrelay"))
                    {
                        cF4500ToCF4700DataPack.CF4500Files[0].FilePathRelay = fullFilePath;
                    }
                    // Raised even when the name matched none of the five patterns, and it carries
                    // no file type.
                    raiseEventRequestToUI(null, new ExtendedEventArgs(EventTypes.ConvertFileInput));
                }
                else
                {
                    openErrorDialog(Resources.ErrorDragMultiple);
                }
            }
        }
        public void OpenInputFileSelectDialog(FileTypes fileType)
        {
            //ドキュメントを選択
            openFileDialog = openFileDialog ?? new OpenFileDialog();
            // Opens at the desktop each time. RestoreDirectory puts the process's current
            // directory back after the dialog closes.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            openFileDialog.Filter = Resources.DialogSelectFileFilter;
            openFileDialog.Title = Resources.DialogSelectFileTitle;
            openFileDialog.RestoreDirectory = true;
            //指定の場所を表示する
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //選択した場所をデフォルトのパスに代入する
                SetCF4500File(fileType, openFileDialog.FileName);
            }
        }

        /// <summary>
        /// CF4500のコンディションNo。CF4500（判定条件設定PCツール）のセーブNoと整合をとります。
        /// </summary>
        /// <param name="inputValue">入力値</param>
        public void SetExportFileNo(string inputValue)
        {
            //入力値が有効か判定する
            int outValue = 0;
            // Non-numeric text is ignored silently, and an out-of-range number shows an error;
            // SaveNo changes only for 1 to 50 inclusive. For example, "51" shows the error and
            // keeps the old value. The change event below is raised in every case, so a bound text
            // box can redraw the stored value over rejected input.
            if (int.TryParse(inputValue, out outValue))
            {
                //数値異常か判定する
                if (outValue >= exportFileNoMin && exportFileNoMax >= outValue)
                {
                    //No
                    cF4500ToCF4700DataPack.SaveNo = outValue;
                }
                else
                {
                    //異常値の入力
                    openErrorDialog(string.Format(Resources.ErrorExportNo, exportFileNoMin, exportFileNoMax));
                }
            }
            //更新リクエスト
            raiseEventRequestToUI(null, new ExtendedEventArgs(EventTypes.ConditionFileNoChanged));
        }

        public void IncrementExportFileNo()
        {
            // At 50 nothing happens. At 49, the value 50 goes through SetExportFileNo, which
            // re-checks the range and raises the change event.
            if (cF4500ToCF4700DataPack.SaveNo < exportFileNoMax)
            {
                SetExportFileNo((ExportFileNo + 1).ToString());
            }
        }

        public void DecrementExportFileNo()
        {
            // Mirrors the increment: at 1 nothing happens, otherwise the value minus one goes
            // through the same checked path.
            if (cF4500ToCF4700DataPack.SaveNo > exportFileNoMin)
            {
                SetExportFileNo((ExportFileNo - 1).ToString());
            }
        }

        /// <summary>
        /// CF4700が展開するCFを入れる箇所。デフォルトのパスを指定。デスクトップ
        /// </summary>
        /// <param name="filePath"></param>
        public void SetSaveFolderPath(string filePath)
        {
            // Only stores the path; whether it exists is not checked here.
            cF4500ToCF4700DataPack.SaveFolderPath = filePath;
        }

        //CF4500(CF1000)コンディション→CF4700コンディション
        public void ConvertCF4500ToCF4700()
        {
            // Targets the desktop and starts right away, without checking that the source folder
            // exists.
            SetSaveFolderPath(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            convertCF4500ToCF4700();
        }

        public void ConvertCF4500ToCF4700WithSelectFolder()
        {
            //CF4500のフォルダが存在しているか判定する
            if (Directory.Exists(cF4500ToCF4700DataPack.CF4500ConditionFolder))
            {
                //ドキュメントを指す
                folderBrowserDialog = folderBrowserDialog ?? new FolderBrowserDialog();
                folderBrowserDialog.Description = Resources.DialogSelectFolderTitle;
                folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.Desktop;
                // Opens at the last save folder stored for conversion.
                folderBrowserDialog.SelectedPath = cF4500ToCF4700DataPack.SaveFolderPath;
                //指定の場所に表示
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    //選択した場所をデフォルトのパスに代入する
                    SetSaveFolderPath(folderBrowserDialog.SelectedPath);
                    convertCF4500ToCF4700();
                }
            }
            else
            {
                //エラー表記
                openErrorDialog(Resources.ErrorCF4500ConditionFolderNotFound);
            }
        }

        public void ConvertCF4500ToCF4700WithSameDrive()
        {
            //CF4500のフォルダが存在しているか判定する
            if (Directory.Exists(cF4500ToCF4700DataPack.CF4500ConditionFolder))
            {
                //フォルダのパスからルートフォルダを取得する
                string driveRootFolder = Path.GetPathRoot(cF4500ToCF4700DataPack.CF4500ConditionFolder);
                //ルートフォルダがCドライブの場合は Desktop を設定する
                driveRootFolder = driveRootFolder == @"C:\" ? Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" : driveRootFolder;
                string cF4500ToCF4700Folder = driveRootFolder + Resources.FilePathCF4700Panel;
                // The user confirms the full target folder before anything is stored; Cancel
                // leaves SaveFolderPath unchanged and starts nothing.
                UIDialogOKCancel dialogOKCancel = new UIDialogOKCancel(string.Format(Resources.ConfirmationExportPath, cF4500ToCF4700Folder));

                if (dialogOKCancel.ShowDialog() == DialogResult.OK)
                {
                    //ルートフォルダを選択した場所をデフォルトのパスに代入する
                    SetSaveFolderPath(cF4500ToCF4700Folder);
                    convertCF4500ToCF4700();
                }
            }
            else
            {
                //エラー表記
                openErrorDialog(Resources.ErrorCF4500ConditionFolderNotFound);
            }

        }

        //CF4700環境
        public void CreateCF4700Environment()
        {
            // Targets the desktop and starts immediately.
            cF4700EnvironmentDataPack.SaveFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            createCF4700Environment();
        }

        public void CreateCF4700EnvironmentWithSelectFolder()
        {
            //ドキュメントを指す
            folderBrowserDialog = folderBrowserDialog ?? new FolderBrowserDialog();
            folderBrowserDialog.Description = Resources.DialogSelectFolderTitle;
            folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.Desktop;
            folderBrowserDialog.SelectedPath = cF4700EnvironmentDataPack.SaveFolderPath;
            //指定の場所に表示
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder is stored as is; createCF4700Environment re-checks it before
                // the job starts.
                cF4700EnvironmentDataPack.SaveFolderPath = folderBrowserDialog.SelectedPath;
                createCF4700Environment();
            }
        }

        private void convertCF4500ToCF4700()
        {
            //スレッドが終わるまで待つ
            UIDialogWaitDone dialogDone = new UIDialogWaitDone();
            // Shown modeless so this method can go on to queue the job. The main form, found by
            // type, owns the dialog.
            dialogDone.Show(getMainForm());

            //コンディションCF1000→CF4700コンバート
            converterCore.Convert(cF4500ToCF4700DataPack);
        }

        private void createCF4700Environment()
        {
            // A save folder that does not exist is replaced by the desktop before the job is
            // queued.
            if (!Directory.Exists(cF4700EnvironmentDataPack.SaveFolderPath))
            {
                cF4700EnvironmentDataPack.SaveFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }

            //スレッドが終わるまで待つ
            UIDialogWaitDone dialogDone = new UIDialogWaitDone();
            dialogDone.Show(getMainForm());

            //CF4700環境作成
            converterCore.Create(cF4700EnvironmentDataPack);
        }

        /// <summary>
        /// メインフォーム取得
        /// </summary>
        /// <returns>メインフォーム</returns>
        private Form getMainForm()
        {
            Form form = null;
            // Scans every open form and keeps the last one whose exact type is MainForm, so a
            // subclass does not match. Returns null when none is open.
            foreach (Form val in Application.OpenForms)
            {
                if (val.GetType() == typeof(MainForm))
                {
                    form = val;
                }
            }
            return form;
        }

        /// <summary>
        /// エラーメッセージを表示する
        /// </summary>
        /// <param name="message">メッセージ</param>
        private void openErrorDialog(string message)
        {
            // Shown modeless, so control returns to the caller right away. Code after an error
            // report, such as the change event in SetExportFileNo, still runs.
            UIDialogMessage dialog = new UIDialogMessage(message);
            dialog.Show(getMainForm());
        }
    }
}
