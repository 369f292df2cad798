/*
 * Wraps a native scan world enumerable. The constructor attaches the pointer and calls
 * Dispose(true) if Attach throws, and Id forwards to Module1.
 */
using System;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwScanWorldEnumerable : ICwObject
	{
		public unsafe ICwScanWorldEnumerable (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwScanWorldEnumerable ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.aqd();
		}
	}
}
