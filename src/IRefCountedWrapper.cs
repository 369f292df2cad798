using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
    unsafe public partial class IRefCountedWrapper : IDisposable
	{
		/// <summary>
		/// Stays null until a native object is set; Get returns it unchanged.
		/// </summary>
		private unsafe CwRefCountable* _Object;

        protected unsafe IRefCountedWrapper()
		{
            _Object = null;
		}

        ~IRefCountedWrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// An object the wrapper already holds is released before the new one is stored, unless it is
        /// the one attached again.
        /// </summary>
        public unsafe void Attach(CwRefCountable* obj)
        {
            if (_Object != obj)
                OnDispose();
            _Object = obj;
        }

        /// <summary>
        /// Dispose path: releases the native object once; the pointer is reset, so a second call
        /// does nothing.
        /// </summary>
        private unsafe void OnDispose()
        {
            if (_Object != null)
            {
                Module1.axr(_Object);
                _Object = null;
            }
        }

        /// <summary>
        /// Finalizer path: the same release, run on the finalizer thread.
        /// </summary>
        private void OnFinalize()
        {
            OnDispose();
        }

        public unsafe CwRefCountable* Get()
        {
            return _Object;
        }

        /// <summary>
        /// The hash is the pointer cut down to int, so two objects can share a hash. An empty
        /// wrapper hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            CwRefCountable* obj = _Object;
            if (obj == null)
                return 0;
            return (int)(IntPtr)obj;
        }

        /// <summary>
        /// This attribute lets a corrupted-state exception thrown during native release be caught
        /// here rather than ending the process.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Explicit disposal and finalization go through different release routines.
            if (disposing)
            {
                OnDispose();
            }
            else
            {
                OnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps the wrapper alive until the release has finished.
            GC.KeepAlive(this);
        }
    }
}
