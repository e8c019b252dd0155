/*
 * A horizontal bar that fills from the left in proportion to value over MaxValue. It draws by
 * painting a new bitmap for each update and showing it in a picture box that fills the control.
 * While MaxValue is zero or less, UpdateProgress draws nothing, so MaxValue must be set before
 * updates show.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CF4700ConditionConverter.Properties;
using CF4700ConditionConverter.Utilities;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.Tabs;

namespace CF4700ConditionConverter.UIs.CustomUIs
{
    public class UIProgressBar : UIBase
    {
        private IContainer components;
        private PictureBox pictureBox1;

        /// <summary>
        /// Owned by this control and disposed in Dispose.
        /// </summary>
        private SolidBrush brush
            = new SolidBrush(UIColorPallete.ActiveBlue);

        /// <summary>
        /// Starts at 0, which turns drawing off until a positive maximum is set.
        /// </summary>
        public float MaxValue { get; set; }

        public UIProgressBar()
        {
            InitializeComponent();

            MaxValue = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                brush.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(240, 28);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // UIProgressBar
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(pictureBox1);
            Name = "UIProgressBar";
            Size = new Size(240, 28);
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Example: with width 240, value 30 and MaxValue 120, the bar is 240 × 0.25 = 60 pixels
        /// wide. A negative value clamps to 0, and a value above MaxValue clamps to the full width.
        /// </summary>
        public void UpdateProgress(float value)
        {
            if (MaxValue > 0)
            {
                // 経過時間用所要長さ
                int valueBar = (int)(pictureBox1.Width * (value / MaxValue));
                valueBar = valueBar <= 0 ? 0 : valueBar;
                valueBar = valueBar >= pictureBox1.Width ? pictureBox1.Width : valueBar;
                // A new bitmap is made on every call and replaces the previous image, which is
                // then released.
                Bitmap bitmap = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                Image previousImage = pictureBox1.Image;
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // 四角を描く
                    g.FillRectangle(brush, 0, 0, valueBar, pictureBox1.Height);
                    // The image is set inside the using block, but only the Graphics is disposed
                    // there; the bitmap stays alive as the shown image.
                    pictureBox1.Image = bitmap;
                }
                previousImage?.Dispose();
                pictureBox1.Refresh();
            }
        }
    }
}
