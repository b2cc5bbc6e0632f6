namespace CYLATRO.Wawi.Contracts.Windows.MessageBox
{
    /// <summary>
    /// The icon of a message box; several names stand for the same icon, as in Windows.
    /// </summary>
    public enum MessageBoxIcon
    {
        None = 0,
        Ok = None,
        Error = 16,
        Hand = Error,
        Stop = Error,
        Question = 32,
        Help = Question,
        Warning = 48,
        Exclamation = Warning,
        Information = 64,
        Info = Information,
        Asterisk = Information,
    }
}
