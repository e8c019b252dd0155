/*
 * A borderless, top-most message dialog that subclasses specialise. It shows a message beside an
 * icon panel above OK and Cancel buttons, colours them from UIColorPallete, and centres itself on
 * its owner on Load. Outside the designer, the constructor starts a 1.5 s Forms timer and hooks
 * the two buttons and the UIOperator's EventRequestToUI. By default a tick closes the dialog,
 * while OK and Cancel set DialogResult before closing. Each of these paths goes through
 * CloseDialog, which stops the timer first, and Dispose undoes the hooks and releases the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrawingSupport = CF4700ConditionConverter.Utilities.DrawingSupport;
using CF4700ConditionConverter.UIs.Colors;
using CF4700ConditionConverter.UIs.CustomUIs;

namespace CF4700ConditionConverter.UIs.Dialogs
{
    public class UIDialogBase : Form
    {
        public string Message {
            get {
                return label1.Text;
            }
            // The setter is protected, so only derived dialogs can change the text after
            // construction.
            protected set {
                label1.Text = value;
            }
        }

        public bool VisibleIconArea {
            get {
                return panelImage.Visible;
            }
            set {
                panelImage.Visible = value;
            }
        }

        public bool VisibleButtonOK {
            get {
                return uiPushButtonOK.Visible;
            }
            set {
                uiPushButtonOK.Visible = value;
            }
        }
        public bool VisibleButtonCancel {
            get {
                return uiPushButtonCancel.Visible;
            }
            set {
                uiPushButtonCancel.Visible = value;
            }
        }

        /// <summary>
        /// Auto-close delay in milliseconds; with the default timer_Tick, the dialog closes 1.5 s
        /// after construction unless a button is pressed first.
        /// </summary>
        protected const int intervalDefault = 1500;
        protected Timer timer;

        /// <summary>
        /// Chains to the message constructor with an empty message, so the same colour, timer and
        /// event setup runs.
        /// </summary>
        protected UIDialogBase() : this("") { }


        /// <summary>
        /// Field initialisers run before the constructor body, so uIOperator is already set when
        /// the constructor subscribes to its event.
        /// </summary>
        protected UIOperator uIOperator = UIOperator.GetInstance();
        public UIDialogBase(string message)
        {
            InitializeComponent();

            // 最前面固定
            this.TopMost = true;

            // 初期化処理
            this.Message = message;

            // 組込みの色設定など
            this.BackColor = UIColorPallete.ActiveBlue;
            this.uiPushButtonOK.ButtonColor = UIColorPallete.BackgroundDialog;
            this.uiPushButtonOK.LabelColor = UIColorPallete.LetterGray;
            this.uiPushButtonCancel.ButtonColor = UIColorPallete.BackgroundDialog;
            this.uiPushButtonCancel.LabelColor = UIColorPallete.LetterGray;
            this.panelImage.BackColor = UIColorPallete.BackgroundDialog;
            this.label1.BackColor = UIColorPallete.BackgroundDialog;
            this.label1.ForeColor = UIColorPallete.LetterWhite;

            // デザイン時は処理を実施しない
            if (DrawingSupport.IsDesignMode()) return;

            timer = timer ?? new Timer();
            timer.Interval = intervalDefault;
            timer.Tick += timer_Tick;
            // The countdown starts here, during construction, not when the dialog is shown. Time
            // spent before Show counts toward the 1500 ms.
            timer.Start();
            this.uiPushButtonOK.PushedCallback += uiPushButtonOK_Pushed;
            this.uiPushButtonCancel.PushedCallback += uiPushButtonCancel_Pushed;
            
            // UIとのイベント連携
            this.uIOperator.EventRequestToUI += uIOperator_EventRequestToUI;
        }

        protected virtual void UIDialogBase_Load(object sender, EventArgs e)
        {
            // Example: an owner at (100,100) sized 800x600 and a 320x80 dialog give X = 100 + 240
            // = 340 and Y = 100 + 260 = 360. Without an owner, the location is left unchanged.
            if(this.Owner != null) {
                // 親フォームの中央に表示する座標を計算する
                this.Location = new Point(
                    Owner.Location.X + ((Owner.Width - this.Width) / 2),
                    Owner.Location.Y + ((Owner.Height - this.Height) / 2));
            }
        }
        #region 継承先でオーバーライドして実装する仮装関数等

        /// <summary>
        /// UIからのイベントを受け付けたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void uIOperator_EventRequestToUI(object sender, Utilities.ExtendedEventArgs e)
        {
        }

        protected virtual void timer_Tick(object sender, EventArgs e)
        {
            CloseDialog();
        }

        /// <summary>
        /// OKボタンが押されたとき
        /// </summary>
        protected virtual void uiPushButtonOK_Pushed()
        {
            this.DialogResult = DialogResult.OK;
            CloseDialog();
        }

        /// <summary>
        /// キャンセルボタンが押されたとき
        /// </summary>
        protected virtual void uiPushButtonCancel_Pushed()
        {
            this.DialogResult = DialogResult.Cancel;
            CloseDialog();
        }

        /// <summary>
        /// ダイアログを閉じる
        /// </summary>
        protected void CloseDialog()
        {
            // Stopping the timer first keeps a later tick from calling Close a second time.
            this.timer.Stop();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // イベントを削除して、Disposeイベントを呼ばないようにする
            this.uiPushButtonOK.PushedCallback -= this.uiPushButtonOK_Pushed;
            this.uiPushButtonCancel.PushedCallback -= this.uiPushButtonCancel_Pushed;

            // UIとのイベント連携
            this.uIOperator.EventRequestToUI -= this.uIOperator_EventRequestToUI;

            // However the dialog was closed, its timer stops ticking and is released.
            if (disposing && this.timer != null) this.timer.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 以下、デザイナーで作成。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UIPushButton uiPushButtonOK;
        /// <summary>
        /// These are protected, so derived dialogs can reach the icon panel, message label and
        /// button panel directly.
        /// </summary>
        protected System.Windows.Forms.Panel panelImage;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Panel panelButtons;
        private UIPushButton uiPushButtonCancel;

        /// <summary>
        /// Docking is applied in reverse order of adding, so panelButtons takes the bottom strip,
        /// panelImage the left edge, and label1 fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panelImage = new System.Windows.Forms.Panel();
            this.uiPushButtonOK = new CF4700ConditionConverter.UIs.CustomUIs.UIPushButton();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.uiPushButtonCancel = new CF4700ConditionConverter.UIs.CustomUIs.UIPushButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(49, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(270, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "---";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelImage
            // 
            this.panelImage.BackColor = System.Drawing.Color.Silver;
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelImage.Location = new System.Drawing.Point(1, 1);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(48, 42);
            this.panelImage.TabIndex = 2;
            // 
            // uiPushButtonOK
            // 
            this.uiPushButtonOK.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonOK.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPushButtonOK.Font = new System.Drawing.Font("Segoe UI Light", 9F);
            this.uiPushButtonOK.FontSizeLabel = 12F;
            this.uiPushButtonOK.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonOK.LabelText = "OK";
            this.uiPushButtonOK.Location = new System.Drawing.Point(0, 0);
            this.uiPushButtonOK.Margin = new System.Windows.Forms.Padding(0);
            this.uiPushButtonOK.Name = "uiPushButtonOK";
            this.uiPushButtonOK.Size = new System.Drawing.Size(179, 36);
            this.uiPushButtonOK.SupportLongPress = false;
            this.uiPushButtonOK.TabIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Silver;
            this.panelButtons.Controls.Add(this.uiPushButtonOK);
            this.panelButtons.Controls.Add(this.uiPushButtonCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(1, 43);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(318, 36);
            this.panelButtons.TabIndex = 3;
            // 
            // uiPushButtonCancel
            // 
            this.uiPushButtonCancel.BackColor = System.Drawing.Color.DimGray;
            this.uiPushButtonCancel.ButtonColor = System.Drawing.Color.DimGray;
            this.uiPushButtonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.uiPushButtonCancel.Font = new System.Drawing.Font("Segoe UI Light", 9F);
            this.uiPushButtonCancel.FontSizeLabel = 12F;
            this.uiPushButtonCancel.LabelColor = System.Drawing.SystemColors.ControlText;
            this.uiPushButtonCancel.LabelText = "Cancel";
            this.uiPushButtonCancel.Location = new System.Drawing.Point(179, 0);
            this.uiPushButtonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.uiPushButtonCancel.Name = "uiPushButtonCancel";
            this.uiPushButtonCancel.Size = new System.Drawing.Size(139, 36);
            this.uiPushButtonCancel.SupportLongPress = false;
            this.uiPushButtonCancel.TabIndex = 2;
            // 
            // UIDialogBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelImage);
            this.Controls.Add(this.panelButtons);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UIDialogBase";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.UIDialogBase_Load);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
