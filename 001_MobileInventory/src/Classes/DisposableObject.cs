using System;

namespace MobileInventory.Classes
{
    public abstract class DisposableObject : IDisposable
    {
        protected bool disposed;

        /// <summary>
        /// Subclasses release resources here and must call base so IsDisposed turns true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            disposed = true;
        }

        public bool IsDisposed => disposed;

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
