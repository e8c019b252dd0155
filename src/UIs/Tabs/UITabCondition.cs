using System.Windows.Forms;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.CustomUIs;
using CF4700ConditionConverter.UIs.Parts;
using CF4700ConditionConverter.UIs.Units;
using CF4700ConditionConverter.Utilities;

namespace CF4700ConditionConverter.UIs.Tabs
{
    /// <summary>
    /// 条件ファイルタブ: the source folder, the five panel files, the export number and the three
    /// export buttons.
    /// </summary>
    public class UITabCondition : UIBase
    {
        private System.ComponentModel.IContainer components = null;
        private UIPartInputFolder uiPartInputFolder1;
        private UIUnitInputFileList uiUnitInputFileList1;
        private UIUnitExportFileNo uiUnitExportFileNo1;
        private UIPushButton uiPushButtonDesktop;
        private UIPushButton uiPushButtonSelect;
        private UIPushButton uiPushButtonSameDrive;

        public UITabCondition()
        {
            InitializeComponent();

            // Runs after InitializeComponent so these palette colors replace the designer values.
            this.uiPushButtonDesktop.ButtonColor = UIColorPallete.ActiveBlue;
            this.uiPushButtonDesktop.LabelColor = UIColorPallete.LetterWhite;
            this.uiPushButtonSelect.ButtonColor = UIColorPallete.ActiveBlue;
            this.uiPushButtonSelect.LabelColor = UIColorPallete.LetterWhite;
            this.uiPushButtonSameDrive.ButtonColor = UIColorPallete.ActiveBlue;
            this.uiPushButtonSameDrive.LabelColor = UIColorPallete.LetterWhite;

            // Each button only forwards to uIOperator.
            this.uiPushButtonDesktop.PushedCallback
                += () =>
                {
                    uIOperator.ConvertCF4500ToCF4700();
                };

            this.uiPushButtonSelect.PushedCallback
                += () =>
                {
                    uIOperator.ConvertCF4500ToCF4700WithSelectFolder();
                };

            this.uiPushButtonSameDrive.PushedCallback
                += () =>
                {
                    uIOperator.ConvertCF4500ToCF4700WithSameDrive();
                };

            // フォルダのドラッグドロップ
            this.uiPartInputFolder1.DragDropCallback += this.DragDropOccurred;
            this.uiPartInputFolder1.DragEnterCallback += this.DragEnterOccurred;
            this.uiPartInputFolder1.DragLeaveCallback += this.DragLeaveOccurred;
        }

        #region ドラッグドロップイベントハンドラ処理

        /// <summary>
        /// ドラッグドロップイベント処理
        /// </summary>
        /// <param name="sender">送信側</param>
        /// <param name="e">ドラッグイベントエレメント</param>
        private void DragDropOccurred(object sender, DragEventArgs e)
        {
            // ドラッグドロップで渡されたフォルダを設定する
            this.uiPartInputFolder1.SetColorDefault();
            uIOperator.SetCF4500Folder((string[])e.Data.GetData(DataFormats.FileDrop, false));
        }

        /// <summary>
        /// ドラッグドロップのドラッグが入ってきたときの処理
        /// </summary>
        /// <param name="sender">送信側</param>
        /// <param name="e">ドラッグイベントエレメント</param>
        private void DragEnterOccurred(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // 効果を付ける
                e.Effect = DragDropEffects.All;

                // Glow色へ変更する
                this.uiPartInputFolder1.SetColorGlow();
            }
        }

        /// <summary>
        /// ドラッグドロップでドラッグが画面から去ったときの処理
        /// </summary>
        /// <param name="sender">送信側</param>
        /// <param name="e">ドラッグイベントエレメント</param>
        private void DragLeaveOccurred(object sender, System.EventArgs e)
        {
            if (!DrawingSupport.ContainsMouseCursor(this.uiPartInputFolder1))
            {
                // パネルを元に戻す
                this.uiPartInputFolder1.SetColorDefault();
            }
        }

        #endregion ドラッグドロップイベントハンドラ処理

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiPartInputFolder1 = new UIPartInputFolder();
            this.uiUnitInputFileList1 = new UIUnitInputFileList();
            this.uiUnitExportFileNo1 = new UIUnitExportFileNo();
            this.uiPushButtonDesktop = new UIPushButton();
            this.uiPushButtonSelect = new UIPushButton();
            this.uiPushButtonSameDrive = new UIPushButton();
            this.SuspendLayout();
            // 
            // uiPartInputFolder1
            // 
            this.uiPartInputFolder1.AllowDrop = true;
            this.uiPartInputFolder1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPartInputFolder1.Location = new System.Drawing.Point(0, 16);
            this.uiPartInputFolder1.Margin = new Padding(0);
            this.uiPartInputFolder1.Name = "uiPartInputFolder1";
            this.uiPartInputFolder1.Padding = new Padding(16, 0, 16, 1);
            this.uiPartInputFolder1.Size = new System.Drawing.Size(480, 49);
            this.uiPartInputFolder1.TabIndex = 0;
            // 
            // uiUnitInputFileList1
            // 
            this.uiUnitInputFileList1.AllowDrop = true;
            this.uiUnitInputFileList1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiUnitInputFileList1.Location = new System.Drawing.Point(0, 73);
            this.uiUnitInputFileList1.Margin = new Padding(0);
            this.uiUnitInputFileList1.Name = "uiUnitInputFileList1";
            this.uiUnitInputFileList1.Size = new System.Drawing.Size(480, 205);
            this.uiUnitInputFileList1.TabIndex = 1;
            // 
            // uiUnitExportFileNo1
            // 
            this.uiUnitExportFileNo1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiUnitExportFileNo1.Location = new System.Drawing.Point(0, 294);
            this.uiUnitExportFileNo1.Margin = new Padding(0);
            this.uiUnitExportFileNo1.Name = "uiUnitExportFileNo1";
            this.uiUnitExportFileNo1.Padding = new Padding(0, 0, 0, 8);
            this.uiUnitExportFileNo1.Size = new System.Drawing.Size(480, 50);
            this.uiUnitExportFileNo1.TabIndex = 2;
            // 
            // uiPushButtonDesktop
            // 
            this.uiPushButtonDesktop.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonDesktop.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonDesktop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPushButtonDesktop.FontSizeLabel = 10F;
            this.uiPushButtonDesktop.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonDesktop.LabelText = "Export to Desktop";
            this.uiPushButtonDesktop.Location = new System.Drawing.Point(1, 352);
            this.uiPushButtonDesktop.Margin = new Padding(0, 0, 1, 0);
            this.uiPushButtonDesktop.Name = "uiPushButtonDesktop";
            this.uiPushButtonDesktop.Size = new System.Drawing.Size(158, 36);
            this.uiPushButtonDesktop.SupportLongPress = false;
            this.uiPushButtonDesktop.TabIndex = 3;
            // 
            // uiPushButtonSelect
            // 
            this.uiPushButtonSelect.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonSelect.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonSelect.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPushButtonSelect.FontSizeLabel = 10F;
            this.uiPushButtonSelect.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonSelect.LabelText = "Export to Select Folder";
            this.uiPushButtonSelect.Location = new System.Drawing.Point(160, 352);
            this.uiPushButtonSelect.Margin = new Padding(0, 0, 1, 0);
            this.uiPushButtonSelect.Name = "uiPushButtonSelect";
            this.uiPushButtonSelect.Size = new System.Drawing.Size(160, 36);
            this.uiPushButtonSelect.SupportLongPress = false;
            this.uiPushButtonSelect.TabIndex = 4;
            // 
            // uiPushButtonSameDrive
            // 
            this.uiPushButtonSameDrive.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonSameDrive.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonSameDrive.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPushButtonSameDrive.FontSizeLabel = 10F;
            this.uiPushButtonSameDrive.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonSameDrive.LabelText = "Export to Same Drive";
            this.uiPushButtonSameDrive.Location = new System.Drawing.Point(321, 352);
            this.uiPushButtonSameDrive.Margin = new Padding(0);
            this.uiPushButtonSameDrive.Name = "uiPushButtonSameDrive";
            this.uiPushButtonSameDrive.Size = new System.Drawing.Size(158, 36);
            this.uiPushButtonSameDrive.SupportLongPress = false;
            this.uiPushButtonSameDrive.TabIndex = 5;
            // 
            // UITabCondition
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiPushButtonSameDrive);
            this.Controls.Add(this.uiPushButtonSelect);
            this.Controls.Add(this.uiPushButtonDesktop);
            this.Controls.Add(this.uiUnitExportFileNo1);
            this.Controls.Add(this.uiUnitInputFileList1);
            this.Controls.Add(this.uiPartInputFolder1);
            this.Dock = DockStyle.Fill;
            this.Name = "UITabCondition";
            this.Size = new System.Drawing.Size(480, 389);
            this.ResumeLayout(false);
        }
    }
}
