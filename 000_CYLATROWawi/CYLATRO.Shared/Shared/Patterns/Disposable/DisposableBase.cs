namespace CYLATRO.Shared.Patterns.Disposable
{
    /// <summary>
    /// Disposes once: derived classes release their managed resources in <see cref="DisposeManaged"/>.
    /// </summary>
    public abstract class DisposableBase : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            IsDisposed = true;
            DisposeManaged();
            GC.SuppressFinalize(this);
        }

        protected virtual void DisposeManaged()
        {
        }
    }
}
