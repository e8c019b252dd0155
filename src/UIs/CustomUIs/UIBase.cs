using System;
using System.Windows.Forms;
using CF4700ConditionConverter.Utilities;

namespace CF4700ConditionConverter.UIs.CustomUIs
{
    /// <summary>
    /// Base of every custom control: routes the control's own Load and mouse events to virtual
    /// handlers and forwards the operator's requests to uIOperator_EventRequestToUI.
    /// </summary>
    public class UIBase : UserControl
    {
        /// <summary>
        /// Taken from a shared instance, so the handler added in the constructor is removed in
        /// Dispose or this control stays reachable from it.
        /// </summary>
        protected UIOperator uIOperator = UIOperator.GetInstance();

        public UIBase()
        {
            this.Load += new EventHandler(UIBase_Load);
            this.MouseDown += new MouseEventHandler(UIBase_MouseDown);
            this.MouseUp += new MouseEventHandler(UIBase_MouseUp);
            this.MouseEnter += new EventHandler(UIBase_MouseEnter);
            this.MouseLeave += new EventHandler(UIBase_MouseLeave);

            // デザイン時は処理を実施しない
            if (DrawingSupport.IsDesignMode()) return;

            // UIとのイベント連携
            this.uIOperator.EventRequestToUI += uIOperator_EventRequestToUI;
        }

        #region 継承先でオーバーライドして実装する仮装関数等

        protected virtual void UIBase_Load(object sender, EventArgs e)
        {
        }

        protected virtual void UIBase_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void UIBase_MouseUp(object sender, MouseEventArgs e)
        {
        }

        protected virtual void UIBase_MouseEnter(object sender, EventArgs e)
        {
        }

        protected virtual void UIBase_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UIからのイベントを受け付けたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void uIOperator_EventRequestToUI(object sender, ExtendedEventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // UIとのイベント連携
            this.uIOperator.EventRequestToUI -= this.uIOperator_EventRequestToUI;
            base.Dispose(disposing);
        }
    }
}
