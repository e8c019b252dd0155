/*
 * A wait dialog without buttons that shows a spinner and a thin progress bar while a background
 * task runs, then shows a done message and closes itself. Operator events carry the bar's maximum
 * and current value as text; they are parsed and passed to the UI thread with Invoke. After
 * ThreadFinished, the next timer tick hides the spinner, shows the done message and sets the
 * interval to 1000 ms. The tick after that sees the done message and closes, so the done message
 * stays for about one second.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CF4700ConditionConverter.Utilities;
using CF4700ConditionConverter.UIs.Animations;
using CF4700ConditionConverter.UIs.CustomUIs;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.Properties;

namespace CF4700ConditionConverter.UIs.Dialogs
{
    public class UIDialogWaitDone : UIDialogBase
    {
        protected const int intervalDone = 1000;
        private IContainer components;
        private UIAnimationPreloader uiAnimationPreloader1;
        /// <summary>
        /// Set from the operator event and read by timer_Tick to start the done phase.
        /// </summary>
        private bool isThreadFinished = false;
        private UIProgressBar uiProgressBar1;

        public UIDialogWaitDone()
        {
            InitializeComponent();

            panelButtons.Visible = false;

            Message = Resources.DialogMessageWait;
            uiProgressBar1.BackColor = UIColorPallete.BackgroundDialog;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UIDialogWaitDone));
            uiAnimationPreloader1 = new UIAnimationPreloader();
            uiProgressBar1 = new UIProgressBar();
            panelImage.SuspendLayout();
            SuspendLayout();
            // 
            // panelImage
            // 
            panelImage.Controls.Add(uiAnimationPreloader1);
            panelImage.Size = new Size(48, 19);
            // 
            // label1
            // 
            label1.Size = new Size(230, 19);
            // 
            // panelButtons
            // 
            panelButtons.Location = new Point(1, 20);
            panelButtons.Size = new Size(278, 36);
            // 
            // uiAnimationPreloader1
            // 
            uiAnimationPreloader1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uiAnimationPreloader1.AnimatedImage = (Bitmap)resources.GetObject("uiAnimationPreloader1.AnimatedImage");
            uiAnimationPreloader1.BackColor = Color.Transparent;
            uiAnimationPreloader1.Location = new Point(8, 14);
            uiAnimationPreloader1.Margin = new Padding(8, 35, 8, 0);
            uiAnimationPreloader1.Name = "uiAnimationPreloader1";
            uiAnimationPreloader1.Size = new Size(32, 32);
            uiAnimationPreloader1.TabIndex = 0;
            // 
            // uiProgressBar1
            // 
            uiProgressBar1.BackColor = Color.Transparent;
            uiProgressBar1.Dock = DockStyle.Bottom;
            uiProgressBar1.Font = new Font("Segoe UI", 9F);
            uiProgressBar1.Location = new Point(1, 56);
            uiProgressBar1.Margin = new Padding(0);
            uiProgressBar1.MaxValue = 0F;
            uiProgressBar1.Name = "uiProgressBar1";
            uiProgressBar1.Size = new Size(278, 3);
            uiProgressBar1.TabIndex = 4;
            // 
            // UIDialogWaitDone
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(280, 60);
            Controls.Add(uiProgressBar1);
            Name = "UIDialogWaitDone";
            Text = "UIDialogWaitDone";
            VisibleButtonCancel = true;
            VisibleButtonOK = true;
            VisibleIconArea = true;
            Controls.SetChildIndex(uiProgressBar1, 0);
            Controls.SetChildIndex(panelButtons, 0);
            Controls.SetChildIndex(panelImage, 0);
            Controls.SetChildIndex(label1, 0);
            panelImage.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Centres the spinner on panelImage. With a 48×19 panel and a 32×32 spinner, the offsets
        /// are (48-32)/2 = 8 and (19-32)/2 = -6, because integer division truncates toward zero.
        /// </summary>
        protected override void UIDialogBase_Load(object sender, EventArgs e)
        {
            base.UIDialogBase_Load(sender, e);

            // プリローダ位置調整
            uiAnimationPreloader1.Location = new Point(panelImage.Location.X + (panelImage.Width - uiAnimationPreloader1.Width) / 2,
                                                       panelImage.Location.Y + (panelImage.Height - uiAnimationPreloader1.Height) / 2);
        }

        protected override void uIOperator_EventRequestToUI(object sender, ExtendedEventArgs e)
        {
            switch (e.EventType)
            {
                // Fills the bar to MaxValue, so it shows complete even if the last progress event
                // is missed.
                case EventTypes.ThreadFinished:
                    isThreadFinished = true;
                    Invoke((MethodInvoker)delegate
                    {
                        uiProgressBar1.UpdateProgress(uiProgressBar1.MaxValue);
                    });
                    break;
                case EventTypes.ProgressBarMaxNotifying:
                    float valueMax = 0;
                    // Arg1 is parsed with the current culture; text that cannot be parsed is
                    // ignored, and the previous maximum stays.
                    if (float.TryParse(e.Arg1, out valueMax))
                    {
                        // Invoke runs the change on the UI thread and blocks the sender until it
                        // is done.
                        Invoke((MethodInvoker)delegate
                        {
                            uiProgressBar1.MaxValue = valueMax;
                        });
                    }
                    break;
                case EventTypes.ProgressBarCurrentNotifying:
                    float valueCurrent = 0;
                    if (float.TryParse(e.Arg1, out valueCurrent))
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            uiProgressBar1.UpdateProgress(valueCurrent);
                        });
                    }
                    break;
                default:
                    break;
            }
        }

        protected override void timer_Tick(object sender, EventArgs e)
        {
            // This is the second phase: the done message is already showing, so the dialog closes.
            if (Message == Resources.DialogMessageDone)
            {
                CloseDialog();
            }
            else if (isThreadFinished)
            {
                DrawingSupport.BeginUpdate(this);
                uiAnimationPreloader1.Visible = false;
                Message = Resources.DialogMessageDone;
                // Sets how long the done message stays before the next tick closes the dialog.
                timer.Interval = intervalDone;
                DrawingSupport.EndUpdate(this);
            }
        }
    }
}
