/*
 * Steps through clusters on a native enumerator. MoveNext advances and returns the native result
 * as a one-byte bool, and Reset restarts it. Both cast the pointer from Get to the cluster
 * enumerator type.
 */
using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwClusterEnumerator : ICwObject
	{
		public unsafe ICwClusterEnumerator (SYRAVIK.CwInterfaceWrapper* obj)
		{
			Boolean __success = false;
			try
			{
				Attach (obj);
				__success = true;
			} 
			finally 
			{
				if (!__success) 
				{
					Dispose (true);
				}
			}
		}
		public ICwClusterEnumerator ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.atm();
		}
		/// <summary>
		/// Get the next cluster
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		public unsafe bool MoveNext ()
		{
			bool _loc_retval = Module1.ato((SYRAVIK.CwClusterEnumerator*)Get());
			// Keeps this wrapper reachable until the native call returns, so it is not collected
			// while its pointer is in use.
			GC.KeepAlive(this);
			return _loc_retval;
		}
		/// <summary>
		/// Reset cluster enumerator
		/// </summary>
		public unsafe void Reset ()
		{
			Module1.atp((SYRAVIK.CwClusterEnumerator*)Get());
			GC.KeepAlive(this);
		}
	}
}
