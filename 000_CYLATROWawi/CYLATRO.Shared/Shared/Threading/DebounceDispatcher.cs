using System.Windows.Threading;

namespace CYLATRO.Shared.Threading
{
    /// <summary>
    /// Runs only the last of several actions handed in within the interval, on the dispatcher of the thread that created it.
    /// </summary>
    public class DebounceDispatcher
    {
        private readonly DispatcherTimer _timer;
        private Action _action;

        public DebounceDispatcher(int intervalMilliseconds)
        {
            _timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(intervalMilliseconds) };
            _timer.Tick += (_, _) =>
            {
                _timer.Stop();
                var action = _action;
                _action = null;
                action?.Invoke();
            };
        }

        public void Debounce(Action action)
        {
            _action = action;
            _timer.Stop();
            _timer.Start();
        }
    }
}
