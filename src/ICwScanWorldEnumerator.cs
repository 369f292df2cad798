/*
 * Enumerates scans through a native enumerator. MoveNext advances and reports through its one-byte
 * bool result, and Reset returns to the start. Both cast Get's pointer to the scan world
 * enumerator type.
 */
using System;
using System.Runtime.InteropServices;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwScanWorldEnumerator : ICwObject
	{
		public unsafe ICwScanWorldEnumerator (SYRAVIK.CwInterfaceWrapper* obj)
		{
			Boolean __success = false;
			try
			{
				Attach (obj);
				// This is set only after Attach returns. If Attach throws, it stays false and the
				// finally block disposes the object.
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
		public ICwScanWorldEnumerator ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.ald();
		}
		/// <summary>
		/// Get the next Scan
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		public unsafe bool MoveNext ()
		{
			bool _loc_retval = Module1.alf((SYRAVIK.CwScanWorldEnumerator*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}
		/// <summary>
		/// Reset Enumerator
		/// </summary>
		public unsafe void Reset ()
		{
			Module1.alg((SYRAVIK.CwScanWorldEnumerator*)Get());
			GC.KeepAlive(this);
		}
	}
}
