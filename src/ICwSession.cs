/*
 * Wraps the native session; besides the attach-or-dispose constructor and static Id, it offers
 * Shutdown, which passes the session pointer to Module1.ahp.
 */
using SYRAVIK;

namespace SelviZa.CloudWorx.Interface
{
    public class ICwSession : ICwObject
    {
        public unsafe ICwSession(CwInterfaceWrapper* obj)
        {
            bool attached = false;
            try
            {
                Attach(obj);
                attached = true;
            }
            finally
            {
                if (!attached)
                    Dispose(true);
            }
        }

        public ICwSession()
        {
        }
        /// <summary>
        /// Ends the engine's session; the engine then releases every object it holds.
        /// </summary>
        public unsafe void Shutdown()
        {
            Module1.ahp((SYRAVIK.CwSession*)Get());
            // Keeps the wrapper reachable until ahp returns, even if the caller drops its last
            // reference right after calling Shutdown.
            System.GC.KeepAlive(this);
        }

        public static int Id()
        {
            return Module1.aho();
        }
    }
}
