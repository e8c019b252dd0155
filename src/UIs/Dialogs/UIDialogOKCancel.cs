using System;

namespace CF4700ConditionConverter.UIs.Dialogs
{
    /// <summary>
    /// Confirmation dialog with OK and Cancel; DialogResult tells which one was pushed.
    /// </summary>
    public class UIDialogOKCancel : UIDialogBase
    {
        public UIDialogOKCancel(string message) : base(message)
        {
        }

        /// <summary>
        /// The dialog waits for the user's choice, so the timer does not close it.
        /// </summary>
        protected override void timer_Tick(object sender, EventArgs e)
        {
        }
    }
}
