/*
 * Wraps a native enumerator that yields each record as raw bytes: callers step with MoveNext, read
 * Current, and can call Reset. RecordSize and Properties come straight from native calls, with
 * Properties cast from the native value to PropertyMask.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwPointBinaryEnumerator : ICwObject
	{
		public unsafe ICwPointBinaryEnumerator(CwInterfaceWrapper* obj)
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

		public ICwPointBinaryEnumerator()
		{
		}

		public unsafe byte[] Current
		{
			get
			{

				// Fetches the native byte array for the current record, reads its length through
				// the CwArray view of the same pointer, and builds the managed array from the data
				// pointer and that length.
				CwByteArray* record = Module1.atr((CwPointBinaryEnumerator*)Get());
				ulong size = Module1.uo((CwArray*)record);
				byte[] result = Module1.li(Module1.uq(record), size);
				// Placed after all three native calls, so the wrapper stays reachable until the
				// byte array has been built.
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool MoveNext()
		{
			bool result = Module1.ats((CwPointBinaryEnumerator*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void Reset()
		{
			Module1.att((CwPointBinaryEnumerator*)Get());
			GC.KeepAlive(this);
		}

		public unsafe int RecordSize
		{
			get
			{
				int result = Module1.atu((CwPointBinaryEnumerator*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe PropertyMask Properties
		{
			get
			{
				PropertyMask result = (PropertyMask)Module1.atv((CwPointBinaryEnumerator*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public static int Id()
		{
			return Module1.atq();
		}

	}
}
