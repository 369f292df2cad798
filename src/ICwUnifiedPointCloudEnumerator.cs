/*
 * Wraps a native unified point cloud enumerator with MoveNext, which returns Module1.xh's bool,
 * and Reset, which calls Module1.xi; each call is followed by GC.KeepAlive to keep the wrapper
 * alive during it.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwUnifiedPointCloudEnumerator : ICwObject
	{
		public unsafe ICwUnifiedPointCloudEnumerator(CwInterfaceWrapper* obj)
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

		public ICwUnifiedPointCloudEnumerator()
		{
		}

		public unsafe bool MoveNext()
		{
			bool result = Module1.xh((CwUnifiedPointCloudEnumerator*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Reset()
		{
			Module1.xi((CwUnifiedPointCloudEnumerator*)Get());
			GC.KeepAlive(this);
		}

		public static int Id()
		{
			return Module1.xf();
		}
	}
}
