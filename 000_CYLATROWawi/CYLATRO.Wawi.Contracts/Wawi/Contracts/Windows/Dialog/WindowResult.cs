namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// How a modal window ended: whether its view model was saved, and the view model.
    /// </summary>
    public class WindowResult<TViewModel>
    {
        public WindowResult(bool success, TViewModel result)
        {
            Success = success;
            Result = result;
        }

        public bool Success { get; }

        public TViewModel Result { get; }
    }
}
