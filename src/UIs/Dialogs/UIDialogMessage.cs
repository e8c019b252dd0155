namespace CF4700ConditionConverter.UIs.Dialogs
{
    /// <summary>
    /// Message dialog with an OK button only; it closes itself on the base timer, or earlier on OK.
    /// </summary>
    public class UIDialogMessage : UIDialogBase
    {
        public UIDialogMessage(string message) : base(message)
        {
            VisibleButtonCancel = false;
        }
    }
}
