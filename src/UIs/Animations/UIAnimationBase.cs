/*
 * A user control that plays an animated image. On Load it registers AnimatedImage with
 * ImageAnimator and starts a 100 ms timer whose ticks invalidate the control. Each Paint then
 * advances the frames and draws the current one at the top-left corner. The timer handler is kept
 * in a field so Dispose can detach it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;
using System.ComponentModel;


namespace CF4700ConditionConverter.UIs.Animations
{
    public class UIAnimationBase : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Timer timer;
        private ElapsedEventHandler handler;

        protected override void Dispose(bool disposing)
        {
            // The timer is released and the animator lets go of the image, so neither keeps this
            // control alive after it closes.
            if (timer != null) { timer.Elapsed -= this.handler; timer.Dispose(); }
            // A new delegate for the same method and instance compares equal to the one given to
            // Animate, so StopAnimate finds the registration.
            if (AnimatedImage != null) ImageAnimator.StopAnimate(AnimatedImage, new EventHandler(this.Image_FrameChanged));
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region デザイナーで作成するコントロール

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UIAnimationBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "UIAnimationBase";
            this.Size = new System.Drawing.Size(32, 32);
            this.Load += new System.EventHandler(this.UIAnimationBase_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UIAnimationBase_Paint);
            this.ResumeLayout(false);
        }
        #endregion


        public Bitmap AnimatedImage { get; set; }

        public UIAnimationBase()
        {
            InitializeComponent();
        }

        private void UIAnimationBase_Load(object sender, EventArgs e)
        {
            // 更新タイマーのイベント発行
            this.timer = timer ?? new System.Timers.Timer();
            this.timer.Interval = 100;
            this.handler = (s, ee) =>
            {
                this.Invalidate();
            };
            this.timer.Elapsed += handler;

            // With no image set at Load, the timer is wired up but never started, so the control
            // does not repaint on its own.
            if(this.AnimatedImage != null)
            {
                ImageAnimator.Animate(AnimatedImage, new EventHandler(this.Image_FrameChanged));
                this.timer.Start();
            }
        }

        private void Image_FrameChanged(object o, EventArgs e)
        {
        }

        private void UIAnimationBase_Paint(object sender, PaintEventArgs e)
        {
            if (this.AnimatedImage != null)
            {
                ImageAnimator.UpdateFrames(this.AnimatedImage);
                e.Graphics.DrawImage(this.AnimatedImage, 0, 0);
            }
        }
    }
}
