using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Shared
{
    /// <summary>
    /// The progress of a running task as shown to the user: percent done and a status text.
    /// </summary>
    public class SimpleProgress : ObservableObject
    {
        private int _percentComplete;
        private string _statusMessage;

        public int PercentComplete
        {
            get => _percentComplete;
            set => SetField(ref _percentComplete, value);
        }

        public string StatusMessage
        {
            get => _statusMessage;
            set => SetField(ref _statusMessage, value);
        }
    }
}
