/*
 * Wraps a native progress monitor: callers can register a managed sink, wait with a millisecond
 * timeout, read the state and the fraction done, and cancel. Each method casts Get() to
 * CwProgressMonitor*, calls Module1 and then GC.KeepAlive.
 */
using System;
using System.Runtime.InteropServices;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwProgressMonitor : ICwObject
	{
		public unsafe ICwProgressMonitor(CwInterfaceWrapper* obj)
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

		public ICwProgressMonitor()
		{
		}

		public unsafe void RegisterCallback(SelviZa.CloudWorx.Interface.ICwProgressUpdaterSink p_sink)
		{
			// A null sink is passed as 0; otherwise a normal GCHandle keeps the sink reachable and
			// its handle value goes to native code as a 64-bit integer.
			Module1.amg((CwProgressMonitor*)Get(), p_sink == null ? 0L : GCHandle.ToIntPtr(GCHandle.Alloc(p_sink)).ToInt64());
			GC.KeepAlive(this);
		}

		public unsafe bool WaitOne(int p_milliSecondsTimeout)
		{
			// The timeout is passed unchanged to Module1.amh, and its bool result is returned.
			bool result = Module1.amh((CwProgressMonitor*)Get(), p_milliSecondsTimeout);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe ProgressState GetState()
		{
			// The native integer result is cast straight to ProgressState.
			ProgressState result = (ProgressState)Module1.amj((CwProgressMonitor*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe double GetFractionDone()
		{
			double result = Module1.amk((CwProgressMonitor*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Cancel()
		{
			Module1.aml((CwProgressMonitor*)Get());
			GC.KeepAlive(this);
		}

		public static int Id()
		{
			return Module1.amf();
		}
	}
}
