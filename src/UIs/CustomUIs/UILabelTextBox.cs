/*
 * Label that turns into a text box for editing. Pressing the label swaps in the focused text box
 * with its text all selected, and Enter or focus leaving the control swaps back. The text box text
 * is the value; on each return to label mode the label shows it, or shows EmptyValueMessage in
 * FontColorLabelEmpty when the text is empty. ValueInputCallback is raised on every text change
 * and on every return to label mode.
 */
using CF4700ConditionConverter.UIs.Colors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CF4700ConditionConverter.UIs.CustomUIs
{
    public class UILabelTextBox : UIBase
    {
        //--------------------------------------------------------------------------------
        // Fields
        //--------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;

        //--------------------------------------------------------------------------------
        // Delegates
        //--------------------------------------------------------------------------------
        public event Action ValueInputCallback;

        //--------------------------------------------------------------------------------
        // Properties
        //--------------------------------------------------------------------------------
        public string DisplayText { get => textBox1.Text; set { textBox1.Text = value; label1.Text = (textBox1.Text == "") ? EmptyValueMessage : value; label1.ForeColor = (textBox1.Text == "") ? FontColorLabelEmpty : FontColorLabelDefault; } }
        /// <summary>
        /// Shown in the label when the text is empty, for example "-" as set by UIUnitExportFileNo.
        /// </summary>
        public string EmptyValueMessage { get; set; }
        public ContentAlignment TextAlignment
        {
            get { return label1.TextAlign; }
            set
            {
                // The label keeps the full ContentAlignment, while the text box only gets the
                // horizontal part; for example, TopRight and BottomRight both map to Right.
                label1.TextAlign = value;
                switch (value)
                {
                    // Values outside the nine named alignments leave the text box alignment
                    // unchanged.
                    default:
                        break;
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.BottomLeft:
                        this.textBox1.TextAlign = HorizontalAlignment.Left;
                        break;
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        this.textBox1.TextAlign = HorizontalAlignment.Center;
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        this.textBox1.TextAlign = HorizontalAlignment.Right;
                        break;
                }
            }
        }
        public Color FontColorLabelDefault { get; set; }
        public Color FontColorLabelEmpty { get; set; }
        /// <summary>
        /// Builds a new Font from the family name and size only, so any bold or italic style of the
        /// previous font is not carried over.
        /// </summary>
        public float FontSizeLabel { get => label1.Font.Size; set => label1.Font = new Font(label1.Font.Name, value); }
        public float FontSizeTextBox { get => textBox1.Font.Size; set => textBox1.Font = new Font(textBox1.Font.Name, value); }

        //--------------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------------
        public UILabelTextBox()
        {
            InitializeComponent();

            //--------------------------------------------------------------------------------
            // Custom Initialization
            //--------------------------------------------------------------------------------
            this.textBox1.ForeColor = UIColorPallete.LetterDarkGray;
            // Hooked on the label as well as on the control, so hovering over the docked label,
            // which fills most of the control, still brightens it.
            this.label1.MouseEnter += UILabelTextBox_MouseEnter;
            this.label1.MouseLeave += UILabelTextBox_MouseLeave;
            // Starts in label mode; no handler can be subscribed yet, so the callback raised here
            // reaches nobody.
            changeControl(Mode.Label);
        }

        //--------------------------------------------------------------------------------
        // Override Methods
        //--------------------------------------------------------------------------------
        protected override void UIBase_Load(object sender, EventArgs e)
        {
            // Centers the text box vertically with a 4 px inset. A 64 px high control with a 23 px
            // box gives y = 32 - 11 = 21, and its width becomes 160 - 8 = 152.
            textBox1.Location = new Point(4, (this.Height / 2) - (textBox1.Height / 2));
            textBox1.Width = this.Width - 8;
            changeControl(Mode.Label);
        }
        protected override void uIOperator_EventRequestToUI(object sender, Utilities.ExtendedEventArgs e)
        {
            base.uIOperator_EventRequestToUI(sender, e);
        }
        //--------------------------------------------------------------------------------
        // Private Methods
        //--------------------------------------------------------------------------------
        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            changeControl(Mode.TextBox);
        }

        private void UILabelTextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the control raises the callback here and again inside changeControl, after
            // the label has been refreshed.
            ValueInputCallback?.Invoke();
            changeControl(Mode.Label);
        }

        private void UILabelTextBox_MouseEnter(object sender, EventArgs e)
        {
            SetColorGlowLabel();
        }

        private void UILabelTextBox_MouseLeave(object sender, EventArgs e)
        {
            SetColorDefaultLabel();
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits by returning to label mode, which raises ValueInputCallback; other
            // keys go on to the text box.
            if (e.KeyCode == Keys.Return)
            {
                changeControl(Mode.Label);
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Fires on any change of the text, typed or set through DisplayText, so listeners also
            // see intermediate text such as an empty box during editing.
            ValueInputCallback?.Invoke();
        }

        public void SetActiveTextBox()
        {
            // The guard makes repeated calls harmless: focus and select-all only happen when
            // switching out of label mode.
            if (this.label1.Visible == true)
            {
                changeControl(Mode.TextBox);
            }
        }

        public void SetActiveLabel()
        {
            if (this.textBox1.Visible == true)
            {
                changeControl(Mode.Label);
            }
        }

        public void SetColorGlowLabel()
        {
            if (this.label1.Visible == true)
            {
                // Lightens the current color, so the result depends on SetColorDefaultLabel having
                // restored the base color after the previous hover.
                label1.ForeColor = UIColorPallete.ColorLighter(label1.ForeColor);
            }
        }

        public void SetColorDefaultLabel()
        {
            if (this.label1.Visible == true)
            {
                label1.ForeColor = (this.textBox1.Text == "") ? FontColorLabelEmpty : FontColorLabelDefault;
            }
        }

        private void changeControl(Mode mode)
        {
            switch (mode)
            {
                default:
                    break;
                case Mode.Label:
                    // Empty text shows EmptyValueMessage; for example, "" becomes "-" when that
                    // message is "-".
                    label1.Text = (this.textBox1.Text == "") ? EmptyValueMessage : this.textBox1.Text;
                    label1.ForeColor = (this.textBox1.Text == "") ? FontColorLabelEmpty : FontColorLabelDefault;
                    this.label1.Visible = true;
                    this.textBox1.Visible = false;
                    ValueInputCallback?.Invoke();
                    break;
                case Mode.TextBox:
                    this.label1.Visible = false;
                    this.textBox1.Visible = true;
                    // Focus has to come after making the text box visible, since a hidden control
                    // cannot take focus; SelectAll then lets typing replace the old value.
                    this.textBox1.Focus();
                    this.textBox1.SelectAll();
                    break;
            }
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(160, 23);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.Location = new System.Drawing.Point(4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 64);
            this.label1.TabIndex = 1;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            // 
            // UILabelTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Name = "UILabelTextBox";
            this.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.Size = new System.Drawing.Size(160, 64);
            this.MouseLeave += new System.EventHandler(this.UILabelTextBox_MouseLeave);
            this.Leave += new System.EventHandler(this.UILabelTextBox_Leave);
            this.MouseEnter += new System.EventHandler(this.UILabelTextBox_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private enum Mode
        {
            Label,
            TextBox,
        }
    }
}
