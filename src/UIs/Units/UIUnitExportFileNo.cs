/*
 * Export file number control. The plus and minus buttons and the editable number forward to
 * uIOperator's IncrementExportFileNo, DecrementExportFileNo and SetExportFileNo. The display is
 * rebuilt from uIOperator.ExportFileNo once at construction and whenever ConditionFileNoChanged or
 * ConvertFileInput arrives. Besides the number it previews three output file names: the number
 * padded to three digits, followed by a suffix resource formatted with the label at index 0 from
 * cF4500ToCF4700DataPack.
 */
using CF4700ConditionConverter.UIs.Colors;
using System.Drawing;
using System.Windows.Forms;

namespace CF4700ConditionConverter.UIs.Units
{
    /// <summary>
    /// Unit UIコントロール. 
    /// </summary>
    public class UIUnitExportFileNo : CustomUIs.UIBase
    {
        //--------------------------------------------------------------------------------
        // Fields
        //--------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Editable number; its text is passed to SetExportFileNo as a string.
        /// </summary>
        private CF4700ConditionConverter.UIs.CustomUIs.UILabelTextBox uiLabelTextBox1;
        private CF4700ConditionConverter.UIs.CustomUIs.UIPushButton uiPushButtonPlus;
        private CF4700ConditionConverter.UIs.CustomUIs.UIPushButton uiPushButtonMinus;
        /// <summary>
        /// These designer texts are overwritten by updateExportNo during construction.
        /// </summary>
        private System.Windows.Forms.Label labelCondition;
        private System.Windows.Forms.Label labelComparator;
        private System.Windows.Forms.Label labelRelay;

        //--------------------------------------------------------------------------------
        // Override Methods
        //--------------------------------------------------------------------------------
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
            this.label1 = new System.Windows.Forms.Label();
            this.labelCondition = new System.Windows.Forms.Label();
            this.labelComparator = new System.Windows.Forms.Label();
            this.labelRelay = new System.Windows.Forms.Label();
            this.uiPushButtonMinus = new CF4700ConditionConverter.UIs.CustomUIs.UIPushButton();
            this.uiPushButtonPlus = new CF4700ConditionConverter.UIs.CustomUIs.UIPushButton();
            this.uiLabelTextBox1 = new CF4700ConditionConverter.UIs.CustomUIs.UILabelTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.label1.Location = new System.Drawing.Point(0, -4);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "File No.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelCondition
            // 
            this.labelCondition.Font = new System.Drawing.Font("Segoe UI Light", 9F);
            this.labelCondition.Location = new System.Drawing.Point(212, -1);
            this.labelCondition.Margin = new System.Windows.Forms.Padding(0);
            this.labelCondition.Name = "labelCondition";
            this.labelCondition.Size = new System.Drawing.Size(202, 14);
            this.labelCondition.TabIndex = 1;
            this.labelCondition.Text = "***_ConditionFile.c4p";
            this.labelCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelComparator
            // 
            this.labelComparator.Font = new System.Drawing.Font("Segoe UI Light", 9F);
            this.labelComparator.Location = new System.Drawing.Point(212, 14);
            this.labelComparator.Margin = new System.Windows.Forms.Padding(0);
            this.labelComparator.Name = "labelComparator";
            this.labelComparator.Size = new System.Drawing.Size(202, 14);
            this.labelComparator.TabIndex = 1;
            this.labelComparator.Text = "***_Comparator.xml";
            this.labelComparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRelay
            // 
            this.labelRelay.Font = new System.Drawing.Font("Segoe UI Light", 9F);
            this.labelRelay.Location = new System.Drawing.Point(212, 29);
            this.labelRelay.Margin = new System.Windows.Forms.Padding(0);
            this.labelRelay.Name = "labelRelay";
            this.labelRelay.Size = new System.Drawing.Size(202, 14);
            this.labelRelay.TabIndex = 1;
            this.labelRelay.Text = "***_Relay.xml";
            this.labelRelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiPushButtonMinus
            // 
            this.uiPushButtonMinus.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonMinus.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonMinus.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPushButtonMinus.FontSizeLabel = 21F;
            this.uiPushButtonMinus.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonMinus.LabelText = "-";
            this.uiPushButtonMinus.Location = new System.Drawing.Point(166, 0);
            this.uiPushButtonMinus.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.uiPushButtonMinus.Name = "uiPushButtonMinus";
            this.uiPushButtonMinus.Size = new System.Drawing.Size(42, 42);
            this.uiPushButtonMinus.TabIndex = 3;
            // 
            // uiPushButtonPlus
            // 
            this.uiPushButtonPlus.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonPlus.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonPlus.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiPushButtonPlus.FontSizeLabel = 21F;
            this.uiPushButtonPlus.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonPlus.LabelText = "+";
            this.uiPushButtonPlus.Location = new System.Drawing.Point(123, 0);
            this.uiPushButtonPlus.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.uiPushButtonPlus.Name = "uiPushButtonPlus";
            this.uiPushButtonPlus.Size = new System.Drawing.Size(42, 42);
            this.uiPushButtonPlus.TabIndex = 3;
            // 
            // uiLabelTextBox1
            // 
            this.uiLabelTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabelTextBox1.EmptyValueMessage = null;
            this.uiLabelTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uiLabelTextBox1.FontColorLabelDefault = System.Drawing.Color.Empty;
            this.uiLabelTextBox1.FontColorLabelEmpty = System.Drawing.Color.Empty;
            this.uiLabelTextBox1.FontSizeLabel = 20F;
            this.uiLabelTextBox1.FontSizeTextBox = 14F;
            this.uiLabelTextBox1.Location = new System.Drawing.Point(47, 12);
            this.uiLabelTextBox1.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.uiLabelTextBox1.Name = "uiLabelTextBox1";
            this.uiLabelTextBox1.Size = new System.Drawing.Size(72, 30);
            this.uiLabelTextBox1.TabIndex = 2;
            this.uiLabelTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UIUnitExportFileNo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.uiPushButtonMinus);
            this.Controls.Add(this.uiPushButtonPlus);
            this.Controls.Add(this.uiLabelTextBox1);
            this.Controls.Add(this.labelRelay);
            this.Controls.Add(this.labelComparator);
            this.Controls.Add(this.labelCondition);
            this.Controls.Add(this.label1);
            this.Name = "UIUnitExportFileNo";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.Size = new System.Drawing.Size(480, 50);
            this.ResumeLayout(false);

        }

        //--------------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------------
        public UIUnitExportFileNo()
        {
            InitializeComponent();

            //--------------------------------------------------------------------------------
            // Custom Initialization
            //--------------------------------------------------------------------------------
            #region
            this.label1.ForeColor = UIColorPallete.LetterDarkGray;
            // Both colors are white, so the empty message looks the same as a number.
            uiLabelTextBox1.FontColorLabelDefault = UIColorPallete.LetterWhite;
            uiLabelTextBox1.FontColorLabelEmpty = UIColorPallete.LetterWhite;
            this.uiPushButtonPlus.ButtonColor = UIColorPallete.ActiveBlue;
            this.uiPushButtonMinus.ButtonColor = UIColorPallete.ActiveBlue;
            this.uiPushButtonPlus.LabelColor = UIColorPallete.LetterWhite;
            this.uiPushButtonMinus.LabelColor = UIColorPallete.LetterWhite;
            this.labelCondition.ForeColor = UIColorPallete.LetterGray;
            this.labelComparator.ForeColor = UIColorPallete.LetterGray;
            this.labelRelay.ForeColor = UIColorPallete.LetterGray;

            uiLabelTextBox1.EmptyValueMessage = "-";
            // Set before the callbacks below are subscribed, so this initial text reaches no
            // handler; updateExportNo then overwrites it with the operator's number.
            uiLabelTextBox1.DisplayText = 1.ToString();
            uiLabelTextBox1.FontSizeLabel = 20;
            uiLabelTextBox1.FontSizeTextBox = 14;
            uiLabelTextBox1.TextAlignment = ContentAlignment.TopRight;
            uiPushButtonPlus.SupportLongPress = true;
            uiPushButtonMinus.SupportLongPress = true;
            uiPushButtonPlus.SetPadding(3, 0, 0, 7);
            uiPushButtonMinus.SetPadding(3, 0, 0, 7);
            uiPushButtonPlus.PushedCallback += () =>
            {
                uIOperator.IncrementExportFileNo();
            };
            uiPushButtonMinus.PushedCallback += () =>
            {
                uIOperator.DecrementExportFileNo();
            };
            // Raised on every text change and on each return to label mode, so SetExportFileNo
            // receives raw text, including an empty string while editing.
            uiLabelTextBox1.ValueInputCallback += () =>
            {
                uIOperator.SetExportFileNo(uiLabelTextBox1.DisplayText);
            };
            // Runs after subscription, so whenever the shown text changes, the assignment inside
            // updateExportNo passes the number back through SetExportFileNo.
            updateExportNo();
            #endregion
        }

        protected override void uIOperator_EventRequestToUI(object sender, Utilities.ExtendedEventArgs e)
        {
            base.uIOperator_EventRequestToUI(sender, e);

            // Only these two events change what is shown; all others are left to the base handler.
            if (   e.EventType == Utilities.EventTypes.ConditionFileNoChanged
                || e.EventType == Utilities.EventTypes.ConvertFileInput)
            {
                updateExportNo();
            }
        }

        //--------------------------------------------------------------------------------
        // Private Methods
        //--------------------------------------------------------------------------------
        private void updateExportNo()
        {
            var fileNo = uIOperator.ExportFileNo;

            //--------------------------------------------------------------------------------
            // Display File No.
            //--------------------------------------------------------------------------------
            string decFileNo, threeDigitsFileNo, label;
            #region
            // Plain decimal for the editable field; for example, 7 shows as "7".
            decFileNo = fileNo.ToString();
            // D3 pads to at least three digits: 7 gives "007", 42 gives "042", and 1234 stays
            // "1234".
            threeDigitsFileNo = uIOperator.ExportFileNo.ToString("D3");
            uiLabelTextBox1.DisplayText = decFileNo;

            //--------------------------------------------------------------------------------
            // Display Output File Name
            //--------------------------------------------------------------------------------
            label = uIOperator.cF4500ToCF4700DataPack.GetLabel(0);
            // Adds an underscore only before a non-empty label: "A" becomes "_A", while an empty
            // label stays empty so no stray underscore appears.
            label = label != "" ? "_" + label : label;
            // Each name is the padded number plus the suffix resource formatted with the label.
            // For example, number 7 and label "A" give "007" followed by the condition suffix
            // filled with "_A".
            labelCondition.Text = threeDigitsFileNo + string.Format(Properties.Resources.FileSuffixCF4700Condition, label);
            labelComparator.Text = threeDigitsFileNo + string.Format(Properties.Resources.FileSuffixCF4700Compare, label);
            labelRelay.Text = threeDigitsFileNo + string.Format(Properties.Resources.FileSuffixCF4700Relay, label);
            #endregion
        }
    }
}
