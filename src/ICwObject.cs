/*
 * Owns at most one native wrapper pointer and releases it once, either through Dispose or from the
 * finalizer. Both paths reach OnDispose, which passes the pointer to Module1.axr and then clears
 * it. Subclasses reach the pointer through Get and cast it to their own native type.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace SelviZa.CloudWorx.Interface
{
    public partial class ICwObject : IDisposable
    {
        unsafe private SYRAVIK.CwInterfaceWrapper* _Object;
        protected unsafe ICwObject()
        {
            _Object = null;
        }
        protected unsafe ICwObject(SYRAVIK.CwInterfaceWrapper* obj)
        {
            Attach(obj);
        }
        ~ICwObject()
        {
            // On the finalization path, Dispose(false) routes to OnFinalize, which releases the
            // pointer the same way an explicit Dispose does.
            Dispose(false);
        }
        public unsafe static ICwObject CreateObject(SYRAVIK.CwInterfaceWrapper* obj)
        {
            return new ICwObject(obj);
        }
        /// <summary>
        /// Like INativeWrapper.Attach, an object the wrapper already holds is released first, unless
        /// it is the one attached again.
        /// </summary>
        unsafe public void Attach(SYRAVIK.CwInterfaceWrapper* obj)
        {
            if (_Object != obj)
                OnDispose();
            _Object = obj;
        }

        /// <summary>
        /// Releases the attached object once; the pointer is reset, so releasing twice does nothing.
        /// </summary>
        private unsafe void OnDispose()
        {
            if (_Object != null)
            {
                Module1.axr(_Object);
                _Object = null;
            }
        }

        private void OnFinalize()
        {
            OnDispose();
        }

        unsafe public SYRAVIK.CwInterfaceWrapper* Get()
        {
            return _Object;
        }

        public override int GetHashCode()
        {
            unsafe
            {
                SYRAVIK.CwInterfaceWrapper* p = this._Object;
                if (p == null)
                {
                    return 0;
                }
                else
                {
                    // The hash is the pointer address; in a 64-bit process the cast keeps only the
                    // low 32 bits.
                    return (int)p;
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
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
            // After an explicit release the finalizer has nothing left to do, so it is suppressed.
            // KeepAlive keeps this object reachable until both calls finish.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
