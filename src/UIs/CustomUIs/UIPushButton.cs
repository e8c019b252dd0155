/*
 * A flat button that reports presses through PushedCallback and shades its background on hover and
 * press. When SupportLongPress is on, MouseDown starts a timer that first fires after 500 ms and
 * then every 100 ms, calling the callback on each tick. MouseUp calls the callback itself only if
 * the interval is still 500, meaning no tick has happened, so a long press gives no extra call on
 * release. The label fills the button, so its mouse events go to the same handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CF4700ConditionConverter.Properties;
using CF4700ConditionConverter.Utilities;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.Tabs;

namespace CF4700ConditionConverter.UIs.CustomUIs
{
    public class UIPushButton : UIBase
    {
        /// <summary>
        /// Backing delegate for the event, so callers can only add or remove handlers, and only
        /// this class invokes them.
        /// </summary>
        private Action pushedCallbackHandlers;

        // コールバック用のデリゲート，イベント
        public event Action PushedCallback
        {
            add
            {
                pushedCallbackHandlers += value;
            }
            remove
            {
                pushedCallbackHandlers -= value;
            }
        }

        /// <summary>
        /// Base colour that hover and press shades are computed from and that the button returns
        /// to.
        /// </summary>
        protected Color DefaultColor = UIColorPallete.BackgroundDark;

        private const int longPressDelay = 500;
        private const int repeatDelay = 100;

        private IContainer components;
        private Label label1;

        // 長押し支援
        public bool SupportLongPress { get; set; }

        public string LabelText
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }

        /// <summary>
        /// The new Font keeps only the name and size, so any bold or italic style is lost.
        /// </summary>
        public float FontSizeLabel
        {
            get
            {
                return label1.Font.Size;
            }
            set
            {
                label1.Font = new Font(label1.Font.Name, value);
            }
        }

        public Color LabelColor
        {
            get
            {
                return label1.ForeColor;
            }
            set
            {
                label1.ForeColor = value;
            }
        }

        /// <summary>
        /// Also updates DefaultColor, so later hover and release states use the new colour.
        /// </summary>
        public Color ButtonColor
        {
            get
            {
                return BackColor;
            }
            set
            {
                BackColor = value;
                DefaultColor = value;
            }
        }

        private Timer timer;

        /// <summary>
        /// SupportLongPress starts off, so the timer never runs and each release fires once.
        /// </summary>
        public UIPushButton()
        {
            InitializeComponent();

            SupportLongPress = false;
            timer = new Timer();
            timer.Interval = longPressDelay;
            // Example: holding for about 800 ms gives ticks at about 500, 600, 700 and 800 ms, so
            // about four calls, and none on release.
            timer.Tick += (senderObject, eventArgs) =>
            {
                pushedCallback();
                timer.Interval = repeatDelay;
            };
            // Without these lines, a press on the label, which covers the whole button, would not
            // reach the handlers.
            label1.MouseDown += new MouseEventHandler(UIBase_MouseDown);
            label1.MouseUp += new MouseEventHandler(UIBase_MouseUp);
            label1.MouseEnter += new EventHandler(UIBase_MouseEnter);
            label1.MouseLeave += new EventHandler(UIBase_MouseLeave);
        }

        /// <summary>
        /// With no subscribers the delegate is null, so the call is skipped.
        /// </summary>
        private void pushedCallback()
        {
            if (pushedCallbackHandlers != null)
            {
                pushedCallbackHandlers();
            }
        }

        /// <summary>
        /// The timer starts only when long press is on; otherwise its interval stays 500 and
        /// MouseUp fires.
        /// </summary>
        protected override void UIBase_MouseDown(object sender, MouseEventArgs e)
        {
            this.BackColor = UIColorPallete.ColorDarkerSoft(DefaultColor);
            if (SupportLongPress)
            {
                timer.Start();
            }
        }

        /// <summary>
        /// The order matters: the interval must be checked before it is reset to 500, or every
        /// release would fire after a long press.
        /// </summary>
        protected override void UIBase_MouseUp(object sender, MouseEventArgs e)
        {
            if (timer.Interval == longPressDelay)
            {
                pushedCallback();
            }
            if (SupportLongPress)
            {
                timer.Stop();
                timer.Interval = longPressDelay;
            }
            this.BackColor = DefaultColor;
        }

        protected override void UIBase_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = UIColorPallete.ColorLighter(DefaultColor);
        }

        protected override void UIBase_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = DefaultColor;
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            this.Padding = new Padding(left, top, right, bottom);
        }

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
            label1 = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Segoe UI", 18F);
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(36, 36);
            label1.TabIndex = 0;
            label1.Text = "...";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // UIPushButton
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.DimGray;
            Controls.Add(label1);
            Name = "UIPushButton";
            Size = new Size(36, 36);
            ResumeLayout(false);
        }
    }
}
