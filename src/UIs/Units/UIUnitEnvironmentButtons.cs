/*
 * Shows two side-by-side push buttons that export the environment through uIOperator: one calls
 * CreateCF4700Environment, the other CreateCF4700EnvironmentWithSelectFolder. The constructor
 * builds the controls, recolors them, and then wires the press callbacks.
 */
#region Using

using System.Windows.Forms;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.CustomUIs;

#endregion Using

namespace CF4700ConditionConverter.UIs.Units
{
    /// <summary>
    /// 設定ボタンユニット
    /// </summary>
    public class UIUnitEnvironmentButtons : UIBase
    {
        private System.ComponentModel.IContainer components = null;
        private UIPushButton uiPushButtonDesktop;
        private UIPushButton uiPushButtonSelect;
        private PictureBox pictureBox1;

        public UIUnitEnvironmentButtons()
        {
            // Must run first, because the button fields are null until it creates them.
            InitializeComponent();

            this.uiPushButtonDesktop.ButtonColor = UIColorPallete.ActiveGreen;
            this.uiPushButtonDesktop.LabelColor = UIColorPallete.LetterWhite;

            this.uiPushButtonSelect.ButtonColor = UIColorPallete.ActiveGreen;
            this.uiPushButtonSelect.LabelColor = UIColorPallete.LetterWhite;

            this.uiPushButtonDesktop.PushedCallback
                += () =>
                {
                    uIOperator.CreateCF4700Environment();
                };

            this.uiPushButtonSelect.PushedCallback
                += () =>
                {
                    uIOperator.CreateCF4700EnvironmentWithSelectFolder();
                };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls lay out in reverse add order. uiPushButtonSelect docks left at 239 px,
        /// the 1 px pictureBox1 divider docks next to it, and uiPushButtonDesktop fills the rest of
        /// the 478 px inside the 1 px side padding.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPushButtonDesktop = new UIPushButton();
            this.uiPushButtonSelect = new UIPushButton();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPushButtonDesktop
            // 
            this.uiPushButtonDesktop.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonDesktop.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonDesktop.Dock = DockStyle.Fill;
            this.uiPushButtonDesktop.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPushButtonDesktop.FontSizeLabel = 12F;
            this.uiPushButtonDesktop.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonDesktop.LabelText = "Export to Desktop";
            this.uiPushButtonDesktop.Location = new System.Drawing.Point(241, 0);
            this.uiPushButtonDesktop.Margin = new Padding(0, 0, 1, 0);
            this.uiPushButtonDesktop.Name = "uiPushButtonDesktop";
            this.uiPushButtonDesktop.Size = new System.Drawing.Size(238, 36);
            this.uiPushButtonDesktop.SupportLongPress = false;
            this.uiPushButtonDesktop.TabIndex = 1;
            // 
            // uiPushButtonSelect
            // 
            this.uiPushButtonSelect.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonSelect.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonSelect.Dock = DockStyle.Left;
            this.uiPushButtonSelect.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPushButtonSelect.FontSizeLabel = 12F;
            this.uiPushButtonSelect.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonSelect.LabelText = "Export to Select Folder";
            this.uiPushButtonSelect.Location = new System.Drawing.Point(1, 0);
            this.uiPushButtonSelect.Margin = new Padding(0, 0, 1, 0);
            this.uiPushButtonSelect.Name = "uiPushButtonSelect";
            this.uiPushButtonSelect.Size = new System.Drawing.Size(239, 36);
            this.uiPushButtonSelect.SupportLongPress = false;
            this.uiPushButtonSelect.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(240, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 36);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // UIUnitEnvironmentButtons
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.uiPushButtonDesktop);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.uiPushButtonSelect);
            this.Name = "UIUnitEnvironmentButtons";
            this.Padding = new Padding(1, 0, 1, 1);
            this.Size = new System.Drawing.Size(480, 37);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
