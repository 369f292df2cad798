/*
 * Base wrapper for clipping objects. Its constructor attaches a native pointer and disposes itself
 * if attaching throws, and Id returns Module1's interface id.
 */
using System;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Clipping
	/// </summary>
	public class ICwClipping : ICwObject
	{
		public unsafe ICwClipping (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwClipping ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static int Id()
		{
			return Module1.ahl();
		}
	}
}
