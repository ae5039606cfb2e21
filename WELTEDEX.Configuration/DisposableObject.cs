using System;

namespace WELTEDEX.Configuration
{
    /// <summary>
    /// Base for disposable objects: the first Dispose calls Dispose(true), then the given action, if
    /// any.
    /// </summary>
    public abstract class DisposableObject : IDisposable
    {
        private readonly Action _disposeAction;
        private bool _disposed;

        protected DisposableObject(Action disposeAction)
        {
            _disposeAction = disposeAction;
        }

        public void Dispose()
        {
            if (_disposed)
                return;

            _disposed = true;
            Dispose(true);
            _disposeAction?.Invoke();
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
