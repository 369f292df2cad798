/*
 * Wraps a native scan enumerator with MoveNext, returning Module1.atf's bool, and Reset, calling
 * Module1.atg; both then call GC.KeepAlive so the wrapper outlives the native call.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwScanEnumerator : ICwObject
	{
		public unsafe ICwScanEnumerator(CwInterfaceWrapper* obj)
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

		public ICwScanEnumerator()
		{
		}

		public unsafe bool MoveNext()
		{
			bool result = Module1.atf((CwScanEnumerator*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Reset()
		{
			Module1.atg((CwScanEnumerator*)Get());
			GC.KeepAlive(this);
		}

		public static int Id()
		{
			return Module1.atd();
		}
	}
}
