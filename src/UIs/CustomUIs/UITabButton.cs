/*
 * Draws a tab-style button whose label colour and bottom bar show a selected state, and raises
 * PushedCallback when a mouse button is released over it. The constructor routes mouse events from
 * the label and picture box to the same overridden UIBase handlers. Those handlers recolour the
 * background for press, hover and leave, and ChangeState switches between the on and off look.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CF4700ConditionConverter.UIs.CustomUIs
{
    /// <summary>
    /// タブコントロールで使用する押下式のタブ付きボタンです。
    /// </summary>
    public partial class UITabButton : UIBase
    {
        /// <summary>
        /// コールバック用デリゲート
        /// </summary>
        public event Action PushedCallback;

        /// <summary>
        /// ボタンの選択状態
        /// </summary>
        protected bool checkStatus;

        /// <summary>
        /// ラベルに表示する文字列を取得または設定します。
        /// </summary>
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

        public float FontSizeLabel
        {
            get
            {
                return label1.Font.Size;
            }
            set
            {
                // A new Font is built from the current name and the given size only, so any bold
                // or italic style on the label is lost.
                label1.Font = new Font(label1.Font.Name, value);
            }
        }

        /// <summary>
        /// ボタンのノーマル時の背景色を取得または設定します。
        /// </summary>
        public Color ButtonColorBackground
        {
            get;
            set;
        }
        
        /// <summary>
        /// ボタンのアクティブ時のタブの色を取得または設定します。
        /// </summary>
        public Color ButtonColorON
        {
            get;
            set;
        }

        /// <summary>
        /// ボタンのノーマル時のタブの色を取得または設定します。
        /// </summary>
        public Color ButtonColorOFF
        {
            get;
            set;
        }


        public UITabButton()
        {
            InitializeComponent();

            // These defaults can be reassigned after construction; UIBase_Load reads
            // ButtonColorBackground and ButtonColorON when it runs.
            ButtonColorBackground = Colors.UIColorPallete.BackgroundDark;      // 未選択時
            ButtonColorON = Colors.UIColorPallete.ActiveBlue;      // 選択時
            ButtonColorOFF = Colors.UIColorPallete.LetterWhite;       // 未選択時

            // label1 fills the control and pictureBox1 is docked at its bottom, so without these
            // hookups clicks on the children would not reach the button handlers.
            label1.MouseDown += new MouseEventHandler(this.UIBase_MouseDown);
            label1.MouseUp += new MouseEventHandler(this.UIBase_MouseUp);
            label1.MouseEnter += new EventHandler(this.UIBase_MouseEnter);
            label1.MouseLeave += new EventHandler(this.UIBase_MouseLeave);
            pictureBox1.MouseDown += new MouseEventHandler(this.UIBase_MouseDown);
            pictureBox1.MouseUp += new MouseEventHandler(this.UIBase_MouseUp);
            pictureBox1.MouseEnter += new EventHandler(this.UIBase_MouseEnter);
            pictureBox1.MouseLeave += new EventHandler(this.UIBase_MouseLeave);
        }

        protected override void UIBase_Load(object sender, EventArgs e)
        {
            this.BackColor = ButtonColorBackground;
            // The bar colour is set only here; ChangeState later changes just its visibility.
            pictureBox1.BackColor = ButtonColorON;
        }

        /// <summary>
        /// ボタンの表示状態を変更します。
        /// </summary>
        /// <param name="onOff">オンの時true, オフの時false</param>
        public void ChangeState(bool onOff)
        {
            checkStatus = onOff;

            // On: label in ButtonColorON with the bar shown; off: label in ButtonColorOFF with the
            // bar hidden. The background is left unchanged.
            label1.ForeColor = checkStatus ? ButtonColorON : ButtonColorOFF;
            pictureBox1.Visible = checkStatus;
        }

        /// <summary>
        /// Only an unselected button darkens on press; a selected one keeps its current background.
        /// </summary>
        protected override void UIBase_MouseDown(object sender, MouseEventArgs e)
        {
            // ボタンがアクティブではないとき
            if (checkStatus == false)
                // 押下時は背景を暗く
                this.BackColor = Colors.UIColorPallete.ColorDarkerSoft(ButtonColorBackground);
        }
        protected override void UIBase_MouseUp(object sender, MouseEventArgs e)
        {
            // The callback fires on every release, whether or not the button is already selected,
            // and before the background is reset.
            if (PushedCallback != null)
                PushedCallback();   // デリゲートが存在する場合は呼び出し
            // 背景を戻す
            this.BackColor = Colors.UIColorPallete.ColorLighter(ButtonColorBackground);
        }
        /// <summary>
        /// Hover lightening applies only while unselected, matching the press rule.
        /// </summary>
        protected override void UIBase_MouseEnter(object sender, EventArgs e)
        {
            // ボタンがアクティブではないとき
            if (checkStatus == false)
                // 選択時は背景をわずかに明るく
                this.BackColor = Colors.UIColorPallete.ColorLighter(ButtonColorBackground);
        }
        /// <summary>
        /// Restores the normal background whatever the selected state, undoing either the press or
        /// the hover colour.
        /// </summary>
        protected override void UIBase_MouseLeave(object sender, EventArgs e)
        {
            // 背景を戻す
            this.BackColor = ButtonColorBackground;
        }

    }
}
