/*
 * Animation control that shows the Preloader image resource through UIAnimationBase's
 * AnimatedImage property, with no auto scaling and zero margin.
 */
using System.Windows.Forms;

namespace CF4700ConditionConverter.UIs.Animations
{
    public class UIAnimationPreloader : UIAnimationBase
    {
        private System.ComponentModel.IContainer components;

        public UIAnimationPreloader()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases components only on explicit disposal, then defers to the base.
        /// </summary>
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
            SuspendLayout();
            AnimatedImage = Properties.Resources.Preloader;
            AutoScaleMode = AutoScaleMode.None;
            Margin = new Padding(0);
            Name = "UIAnimationPreloader";
            ResumeLayout(false);
        }
    }
}
