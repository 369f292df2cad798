/*
 * Wraps a native clash result. Each property casts the pointer from Get and asks Module1 whether
 * the result interferes or how many points interfere.
 */
using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwClashResult : ICwObject
	{
		public unsafe ICwClashResult (SYRAVIK.CwInterfaceWrapper* obj)
		{
			Boolean __success = false;
			try
			{
				Attach (obj);
				__success = true;
			}  
			finally 
			{
				// If Attach throws, the flag is still false, so Dispose(true) runs here before the
				// exception propagates out of the constructor.
				if (!__success) 
				{
					Dispose (true);
				}
			}
		}
		public ICwClashResult ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.avt();
		}
		public unsafe bool IsInterfering 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.avu((SYRAVIK.CwClashResult*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		public unsafe int NumberInterferingPoints 
		{get
		{
			int _loc_retval = Module1.avv((SYRAVIK.CwClashResult*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
