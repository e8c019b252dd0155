/*
 * Shows a panel of RS-232C settings, one labeled combo box per setting, and keeps
 * uIOperator.cF4700EnvironmentDataPack.Condition in step with the selections. The constructor
 * first builds the controls. It then fills each combo box from
 * uIOperator.cF4700EnvironmentChoices, applies the default indices from CF4700EnvironmentChoices,
 * and only then subscribes the change callbacks. Each callback copies the selected key string into
 * the matching Condition field: BPS, CharacterBit, ParityCheck, StopBit, FlowControl or
 * Terminator.
 */
#region Using

using System.Windows.Forms;
using CF4700ConditionConverter.Datas.Apps;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.CustomUIs;

#endregion Using

namespace CF4700ConditionConverter.UIs.Units
{
    /// <summary>
    /// コンボボックスユニット
    /// </summary>
    public class UIUnitEnvironmentParameters : UIBase
    {
        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private Label label1;
        private PictureBox pictureBox1;
        private UIComboBox uiComboBoxBPS;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private UIComboBox uiComboBoxCharacterBit;
        private UIComboBox uiComboBoxParityCheck;
        private UIComboBox uiComboBoxStopBit;
        private UIComboBox uiComboBoxFlowControl;
        private UIComboBox uiComboBoxTerminator;

        public UIUnitEnvironmentParameters()
        {
            InitializeComponent();

            // Designer colors are replaced with palette colors once the controls exist.
            this.BackColor = UIColorPallete.TileDark;
            this.label1.ForeColor = UIColorPallete.LetterWhite;
            this.label2.ForeColor = UIColorPallete.LetterWhite;
            this.label3.ForeColor = UIColorPallete.LetterWhite;
            this.label4.ForeColor = UIColorPallete.LetterWhite;
            this.label5.ForeColor = UIColorPallete.LetterWhite;
            this.label6.ForeColor = UIColorPallete.LetterWhite;
            this.label7.ForeColor = UIColorPallete.LetterWhite;

            // Choices are bound before any SelectedIndex is set, so the default indices point into
            // the bound lists.
            this.uiComboBoxBPS.BindToDataSource
                (uIOperator.cF4700EnvironmentChoices.ChoicesBPS);
            this.uiComboBoxCharacterBit.BindToDataSource
                (uIOperator.cF4700EnvironmentChoices.ChoicesCharacterBit);
            this.uiComboBoxParityCheck.BindToDataSource
                (uIOperator.cF4700EnvironmentChoices.ChoicesParityCheck);
            this.uiComboBoxStopBit.BindToDataSource
                (uIOperator.cF4700EnvironmentChoices.ChoicesStopBit);
            this.uiComboBoxFlowControl.BindToDataSource
                (uIOperator.cF4700EnvironmentChoices.ChoicesFlowControl);
            this.uiComboBoxTerminator.BindToDataSource
                (uIOperator.cF4700EnvironmentChoices.ChoicesTerminator);

            // These defaults replace the designer's -1. They are set before the callbacks below
            // are subscribed, so these lambdas do not run for them and Condition is not written
            // from here.
            this.uiComboBoxBPS.SelectedIndex = CF4700EnvironmentChoices.DefaultIndexBPS;
            this.uiComboBoxCharacterBit.SelectedIndex = CF4700EnvironmentChoices.DefaultIndexCharacterBit;
            this.uiComboBoxParityCheck.SelectedIndex = CF4700EnvironmentChoices.DefaultIndexParityCheck;
            this.uiComboBoxStopBit.SelectedIndex = CF4700EnvironmentChoices.DefaultIndexStopBit;
            this.uiComboBoxFlowControl.SelectedIndex = CF4700EnvironmentChoices.DefaultIndexFlowControl;
            this.uiComboBoxTerminator.SelectedIndex = CF4700EnvironmentChoices.DefaultIndexTerminator;

            // Each lambda stores the key of the new selection, and the other five follow the same
            // pattern for their own field.
            this.uiComboBoxBPS.SelectedChangedCallback
                += (string key) =>
                    {
                        uIOperator.cF4700EnvironmentDataPack.Condition.BPS = key;
                    };
            this.uiComboBoxCharacterBit.SelectedChangedCallback
                += (string key) =>
                    {
                        uIOperator.cF4700EnvironmentDataPack.Condition.CharacterBit = key;
                    };
            this.uiComboBoxParityCheck.SelectedChangedCallback
                += (string key) =>
                    {
                        uIOperator.cF4700EnvironmentDataPack.Condition.ParityCheck = key;
                    };
            this.uiComboBoxStopBit.SelectedChangedCallback
                += (string key) =>
                    {
                        uIOperator.cF4700EnvironmentDataPack.Condition.StopBit = key;
                    };
            this.uiComboBoxFlowControl.SelectedChangedCallback
                += (string key) =>
                    {
                        uIOperator.cF4700EnvironmentDataPack.Condition.FlowControl = key;
                    };
            this.uiComboBoxTerminator.SelectedChangedCallback
                += (string key) =>
                    {
                        uIOperator.cF4700EnvironmentDataPack.Condition.Terminator = key;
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
        /// Only label2 is docked (top, 32 px high); the other controls are placed by absolute
        /// Location. pictureBox1 is a 1 px rule at y 32 that starts at x 24 and is 456 px wide, so
        /// it reaches the 480 px edge. Rows start at y 41 and step 40 px (32 px height plus an 8 px
        /// gap): 41, 81, 121, 161, 201 and 241, with labels at x 0 and combo boxes at x 296.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.label1 = new Label();
            this.uiComboBoxBPS = new UIComboBox();
            this.pictureBox1 = new PictureBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.uiComboBoxCharacterBit = new UIComboBox();
            this.uiComboBoxParityCheck = new UIComboBox();
            this.uiComboBoxStopBit = new UIComboBox();
            this.uiComboBoxFlowControl = new UIComboBox();
            this.uiComboBoxTerminator = new UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(24, 4, 0, 0);
            this.label2.Size = new System.Drawing.Size(480, 32);
            this.label2.TabIndex = 3;
            this.label2.Text = "RS-232C Setting";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label1.Location = new System.Drawing.Point(0, 41);
            this.label1.Margin = new Padding(0, 8, 0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(64, 4, 0, 0);
            this.label1.Size = new System.Drawing.Size(304, 32);
            this.label1.TabIndex = 3;
            this.label1.Text = "BPS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBoxBPS
            // 
            this.uiComboBoxBPS.BackColor = System.Drawing.Color.Transparent;
            this.uiComboBoxBPS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiComboBoxBPS.Location = new System.Drawing.Point(296, 41);
            this.uiComboBoxBPS.Margin = new Padding(0, 8, 24, 0);
            this.uiComboBoxBPS.Name = "uiComboBoxBPS";
            this.uiComboBoxBPS.SelectedIndex = -1;
            this.uiComboBoxBPS.Size = new System.Drawing.Size(160, 32);
            this.uiComboBoxBPS.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox1.Location = new System.Drawing.Point(24, 32);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(456, 1);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label3.Location = new System.Drawing.Point(0, 81);
            this.label3.Margin = new Padding(0, 8, 0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(64, 4, 0, 0);
            this.label3.Size = new System.Drawing.Size(304, 32);
            this.label3.TabIndex = 3;
            this.label3.Text = "Character Bit";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label4.Location = new System.Drawing.Point(0, 121);
            this.label4.Margin = new Padding(0, 8, 0, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(64, 4, 0, 0);
            this.label4.Size = new System.Drawing.Size(304, 32);
            this.label4.TabIndex = 3;
            this.label4.Text = "Parity Check";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label5.Location = new System.Drawing.Point(0, 161);
            this.label5.Margin = new Padding(0, 8, 0, 0);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(64, 4, 0, 0);
            this.label5.Size = new System.Drawing.Size(304, 32);
            this.label5.TabIndex = 3;
            this.label5.Text = "Stop Bit";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label6.Location = new System.Drawing.Point(0, 201);
            this.label6.Margin = new Padding(0, 8, 0, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new Padding(64, 4, 0, 0);
            this.label6.Size = new System.Drawing.Size(304, 32);
            this.label6.TabIndex = 3;
            this.label6.Text = "Flow Control";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label7.Location = new System.Drawing.Point(0, 241);
            this.label7.Margin = new Padding(0, 8, 0, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new Padding(64, 4, 0, 0);
            this.label7.Size = new System.Drawing.Size(304, 32);
            this.label7.TabIndex = 3;
            this.label7.Text = "Terminator";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBoxCharacterBit
            // 
            this.uiComboBoxCharacterBit.BackColor = System.Drawing.Color.Transparent;
            this.uiComboBoxCharacterBit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiComboBoxCharacterBit.Location = new System.Drawing.Point(296, 81);
            this.uiComboBoxCharacterBit.Margin = new Padding(0, 8, 24, 0);
            this.uiComboBoxCharacterBit.Name = "uiComboBoxCharacterBit";
            this.uiComboBoxCharacterBit.SelectedIndex = -1;
            this.uiComboBoxCharacterBit.Size = new System.Drawing.Size(160, 32);
            this.uiComboBoxCharacterBit.TabIndex = 5;
            // 
            // uiComboBoxParityCheck
            // 
            this.uiComboBoxParityCheck.BackColor = System.Drawing.Color.Transparent;
            this.uiComboBoxParityCheck.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiComboBoxParityCheck.Location = new System.Drawing.Point(296, 121);
            this.uiComboBoxParityCheck.Margin = new Padding(0, 8, 24, 0);
            this.uiComboBoxParityCheck.Name = "uiComboBoxParityCheck";
            this.uiComboBoxParityCheck.SelectedIndex = -1;
            this.uiComboBoxParityCheck.Size = new System.Drawing.Size(160, 32);
            this.uiComboBoxParityCheck.TabIndex = 5;
            // 
            // uiComboBoxStopBit
            // 
            this.uiComboBoxStopBit.BackColor = System.Drawing.Color.Transparent;
            this.uiComboBoxStopBit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiComboBoxStopBit.Location = new System.Drawing.Point(296, 161);
            this.uiComboBoxStopBit.Margin = new Padding(0, 8, 24, 0);
            this.uiComboBoxStopBit.Name = "uiComboBoxStopBit";
            this.uiComboBoxStopBit.SelectedIndex = -1;
            this.uiComboBoxStopBit.Size = new System.Drawing.Size(160, 32);
            this.uiComboBoxStopBit.TabIndex = 5;
            // 
            // uiComboBoxFlowControl
            // 
            this.uiComboBoxFlowControl.BackColor = System.Drawing.Color.Transparent;
            this.uiComboBoxFlowControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiComboBoxFlowControl.Location = new System.Drawing.Point(296, 201);
            this.uiComboBoxFlowControl.Margin = new Padding(0, 8, 24, 0);
            this.uiComboBoxFlowControl.Name = "uiComboBoxFlowControl";
            this.uiComboBoxFlowControl.SelectedIndex = -1;
            this.uiComboBoxFlowControl.Size = new System.Drawing.Size(160, 32);
            this.uiComboBoxFlowControl.TabIndex = 5;
            // 
            // uiComboBoxTerminator
            // 
            this.uiComboBoxTerminator.BackColor = System.Drawing.Color.Transparent;
            this.uiComboBoxTerminator.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiComboBoxTerminator.Location = new System.Drawing.Point(296, 241);
            this.uiComboBoxTerminator.Margin = new Padding(0, 8, 24, 0);
            this.uiComboBoxTerminator.Name = "uiComboBoxTerminator";
            this.uiComboBoxTerminator.SelectedIndex = -1;
            this.uiComboBoxTerminator.Size = new System.Drawing.Size(160, 32);
            this.uiComboBoxTerminator.TabIndex = 5;
            // 
            // UIUnitEnvironmentParameters
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.uiComboBoxTerminator);
            this.Controls.Add(this.uiComboBoxFlowControl);
            this.Controls.Add(this.uiComboBoxStopBit);
            this.Controls.Add(this.uiComboBoxParityCheck);
            this.Controls.Add(this.uiComboBoxCharacterBit);
            this.Controls.Add(this.uiComboBoxBPS);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Name = "UIUnitEnvironmentParameters";
            this.Size = new System.Drawing.Size(480, 285);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
