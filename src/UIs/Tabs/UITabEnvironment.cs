/*
 * A dock-filling user control for the environment tab that puts a parameters unit at y=16 and a
 * 37-pixel buttons unit at y=352, both 480 wide. Automatic scaling is off, so these pixel
 * positions hold exactly as written.
 */
using System.Windows.Forms;
using CF4700ConditionConverter.UIs.CustomUIs;
using CF4700ConditionConverter.UIs.Units;

namespace CF4700ConditionConverter.UIs.Tabs
{
    /// <summary>
    /// 環境ファイルタブ: RS-232C settings and the two export buttons.
    /// </summary>
    public class UITabEnvironment : UIBase
    {
        private System.ComponentModel.IContainer components = null;
        private UIUnitEnvironmentParameters uiUnitEnvironmentParameters1;
        private UIUnitEnvironmentButtons uiUnitEnvironmentButtons1;

        public UITabEnvironment()
        {
            InitializeComponent();
        }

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
            this.uiUnitEnvironmentParameters1 = new UIUnitEnvironmentParameters();
            this.uiUnitEnvironmentButtons1 = new UIUnitEnvironmentButtons();
            this.SuspendLayout();
            // 
            // uiUnitEnvironmentParameters1
            // 
            this.uiUnitEnvironmentParameters1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiUnitEnvironmentParameters1.Location = new System.Drawing.Point(0, 16);
            this.uiUnitEnvironmentParameters1.Margin = new Padding(0);
            this.uiUnitEnvironmentParameters1.Name = "uiUnitEnvironmentParameters1";
            this.uiUnitEnvironmentParameters1.Size = new System.Drawing.Size(480, 285);
            this.uiUnitEnvironmentParameters1.TabIndex = 0;
            // 
            // uiUnitEnvironmentButtons1
            // 
            this.uiUnitEnvironmentButtons1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiUnitEnvironmentButtons1.Location = new System.Drawing.Point(0, 352);
            this.uiUnitEnvironmentButtons1.Margin = new Padding(0);
            this.uiUnitEnvironmentButtons1.Name = "uiUnitEnvironmentButtons1";
            this.uiUnitEnvironmentButtons1.Padding = new Padding(1, 0, 1, 1);
            this.uiUnitEnvironmentButtons1.Size = new System.Drawing.Size(480, 37);
            this.uiUnitEnvironmentButtons1.TabIndex = 1;
            // 
            // UITabEnvironment
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiUnitEnvironmentButtons1);
            this.Controls.Add(this.uiUnitEnvironmentParameters1);
            this.Dock = DockStyle.Fill;
            this.Name = "UITabEnvironment";
            this.Size = new System.Drawing.Size(480, 389);
            this.ResumeLayout(false);
        }
    }
}
