using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CF4700ConditionConverter.UIs.Parts;
using CF4700ConditionConverter.Utilities;

namespace CF4700ConditionConverter.UIs.Units
{
    public partial class UIUnitInputFileList
    {
        private IContainer components = null;
        private UIPartInputFile uiPartInputFileLayout;
        private UIPartInputFile uiPartInputFileMeasure;
        private UIPartInputFile uiPartInputFileInfo;
        private UIPartInputFile uiPartInputFileComparator;
        private UIPartInputFile uiPartInputFileRelay;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiPartInputFileLayout = new UIPartInputFile();
            this.uiPartInputFileMeasure = new UIPartInputFile();
            this.uiPartInputFileInfo = new UIPartInputFile();
            this.uiPartInputFileComparator = new UIPartInputFile();
            this.uiPartInputFileRelay = new UIPartInputFile();
            this.SuspendLayout();
            // 
            // uiPartInputFileLayout
            // 
            this.uiPartInputFileLayout.AllowDrop = true;
            this.uiPartInputFileLayout.BackColor = Color.Transparent;
            this.uiPartInputFileLayout.Dock = DockStyle.Top;
            this.uiPartInputFileLayout.FileType = FileTypes.Layout;
            this.uiPartInputFileLayout.Font = new Font("Segoe UI", 9F);
            this.uiPartInputFileLayout.Location = new Point(0, 0);
            this.uiPartInputFileLayout.Margin = new Padding(0);
            this.uiPartInputFileLayout.Name = "uiPartInputFileLayout";
            this.uiPartInputFileLayout.Padding = new Padding(1, 0, 1, 1);
            this.uiPartInputFileLayout.Size = new Size(480, 41);
            this.uiPartInputFileLayout.TabIndex = 0;
            // 
            // uiPartInputFileMeasure
            // 
            this.uiPartInputFileMeasure.AllowDrop = true;
            this.uiPartInputFileMeasure.BackColor = Color.Transparent;
            this.uiPartInputFileMeasure.Dock = DockStyle.Top;
            this.uiPartInputFileMeasure.FileType = FileTypes.Layout;
            this.uiPartInputFileMeasure.Font = new Font("Segoe UI", 9F);
            this.uiPartInputFileMeasure.Location = new Point(0, 41);
            this.uiPartInputFileMeasure.Margin = new Padding(0);
            this.uiPartInputFileMeasure.Name = "uiPartInputFileMeasure";
            this.uiPartInputFileMeasure.Padding = new Padding(1, 0, 1, 1);
            this.uiPartInputFileMeasure.Size = new Size(480, 41);
            this.uiPartInputFileMeasure.TabIndex = 0;
            // 
            // uiPartInputFileInfo
            // 
            this.uiPartInputFileInfo.AllowDrop = true;
            this.uiPartInputFileInfo.BackColor = Color.Transparent;
            this.uiPartInputFileInfo.Dock = DockStyle.Top;
            this.uiPartInputFileInfo.FileType = FileTypes.Layout;
            this.uiPartInputFileInfo.Font = new Font("Segoe UI", 9F);
            this.uiPartInputFileInfo.Location = new Point(0, 82);
            this.uiPartInputFileInfo.Margin = new Padding(0);
            this.uiPartInputFileInfo.Name = "uiPartInputFileInfo";
            this.uiPartInputFileInfo.Padding = new Padding(1, 0, 1, 1);
            this.uiPartInputFileInfo.Size = new Size(480, 41);
            this.uiPartInputFileInfo.TabIndex = 0;
            // 
            // uiPartInputFileComparator
            // 
            this.uiPartInputFileComparator.AllowDrop = true;
            this.uiPartInputFileComparator.BackColor = Color.Transparent;
            this.uiPartInputFileComparator.Dock = DockStyle.Top;
            this.uiPartInputFileComparator.FileType = FileTypes.Layout;
            this.uiPartInputFileComparator.Font = new Font("Segoe UI", 9F);
            this.uiPartInputFileComparator.Location = new Point(0, 123);
            this.uiPartInputFileComparator.Margin = new Padding(0);
            this.uiPartInputFileComparator.Name = "uiPartInputFileComparator";
            this.uiPartInputFileComparator.Padding = new Padding(1, 0, 1, 1);
            this.uiPartInputFileComparator.Size = new Size(480, 41);
            this.uiPartInputFileComparator.TabIndex = 0;
            // 
            // uiPartInputFileRelay
            // 
            this.uiPartInputFileRelay.AllowDrop = true;
            this.uiPartInputFileRelay.BackColor = Color.Transparent;
            this.uiPartInputFileRelay.Dock = DockStyle.Top;
            this.uiPartInputFileRelay.FileType = FileTypes.Layout;
            this.uiPartInputFileRelay.Font = new Font("Segoe UI", 9F);
            this.uiPartInputFileRelay.Location = new Point(0, 164);
            this.uiPartInputFileRelay.Margin = new Padding(0);
            this.uiPartInputFileRelay.Name = "uiPartInputFileRelay";
            this.uiPartInputFileRelay.Padding = new Padding(1, 0, 1, 1);
            this.uiPartInputFileRelay.Size = new Size(480, 41);
            this.uiPartInputFileRelay.TabIndex = 0;
            // 
            // UIUnitInputFileList
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.uiPartInputFileRelay);
            this.Controls.Add(this.uiPartInputFileComparator);
            this.Controls.Add(this.uiPartInputFileInfo);
            this.Controls.Add(this.uiPartInputFileMeasure);
            this.Controls.Add(this.uiPartInputFileLayout);
            this.Name = "UIUnitInputFileList";
            this.Size = new Size(480, 205);
            this.ResumeLayout(false);

        }
    }
}
