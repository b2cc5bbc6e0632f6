namespace CYLATRO.Wawi.Contracts.Windows.MessageBox
{
    /// <summary>
    /// The buttons of a message box (<see cref="Ok"/> is another name of <see cref="OK"/>).
    /// </summary>
    public enum MessageBoxButton
    {
        OK = 0,
        Ok = OK,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4,
    }
}
