/*
 * Wraps a native point enumerator offering only MoveNext, which returns Module1.akv's bool, and
 * Reset, which calls Module1.akw; each call ends with GC.KeepAlive.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwPointEnumerator : ICwObject
	{
		public unsafe ICwPointEnumerator(CwInterfaceWrapper* obj)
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

		public ICwPointEnumerator()
		{
		}

		public unsafe bool MoveNext()
		{
			bool result = Module1.akv((CwPointEnumerator*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Reset()
		{
			Module1.akw((CwPointEnumerator*)Get());
			GC.KeepAlive(this);
		}

		public static int Id()
		{
			return Module1.akt();
		}
	}
}
