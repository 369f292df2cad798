/*
 * Wraps a native UCS object. The constructor attaches the pointer and disposes itself if attaching
 * throws, and Id returns Module1's interface id.
 */
using System;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwUcs : ICwObject
	{
		public unsafe ICwUcs (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwUcs ()
		{
		}
		/// <summary>
		/// Get the Interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.ahc();
		}
	}
}
