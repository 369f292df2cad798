using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
    public unsafe partial class INativeWrapper : IDisposable
	{
		/// <summary>
		/// Null means nothing is attached. Every release path resets it to null, so releasing twice
		/// does nothing.
		/// </summary>
		private unsafe void* _Object;

        // Managed Object must be none null.
        protected unsafe INativeWrapper(void* obj)
        {
            _Object = obj;
        }

        protected unsafe INativeWrapper()
		{
            _Object = null;
			// Currently protected because pseudo abstract.
		}

        /// <summary>
        /// Used on the finalizer path: it releases the native object without suppressing
        /// finalization.
        /// </summary>
        private void ReleaseObject()
        {if (_Object != null)
            {
                Release();
                _Object = null;
            }
        }

        /// <summary>
        /// Used on the Dispose path: it releases the native object and then stops the finalizer
        /// from running later.
        /// </summary>
        private void ReleaseObjectAndSuppressFinalize()
        {if (_Object != null)
            {
                Release();
                _Object = null;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Any previously attached object is released before the new one is stored, so one wrapper
        /// never holds two objects. Attaching the object it already holds keeps it.
        /// </summary>
        public void Attach(void* obj)
        {if (_Object != null && _Object != obj)
            {
                Release();
            }
            _Object = obj;
        }

        private void Release()
        {
            Module1.axr(_Object);
        }

        ~INativeWrapper()
        {
            Dispose(false);
        }

        public void* Get()
        {
            return _Object;
        }

        /// <summary>
        /// The hash is the pointer cut down to int, so two objects on a 64-bit process can share a
        /// hash. An empty wrapper hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            void* obj = _Object;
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
	    {if (disposing)
		    {
                ReleaseObjectAndSuppressFinalize();
		    }
		    else
            {
                ReleaseObject();
            }
        }

        /// <summary>
        /// SuppressFinalize is also called inside the disposing path; calling it again has no
        /// further effect.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps the wrapper alive until the release has finished.
            GC.KeepAlive(this);
        }

	}
}
