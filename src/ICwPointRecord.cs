/*
 * Wraps one native point record with read-only queries: four Has flags, the intensity as a float
 * and a block id as an int. Every getter calls Module1 with the pointer from Get() and then
 * GC.KeepAlive, and each get queries the native side again.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwPointRecord : ICwObject
	{
		public unsafe ICwPointRecord(CwInterfaceWrapper* obj)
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

		public ICwPointRecord()
		{
		}

		public unsafe bool HasPoint
		{
			get
			{
				bool result = Module1.avi((CwPointRecord*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool HasIntensity
		{
			get
			{
				bool result = Module1.avj((CwPointRecord*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool HasColor
		{
			get
			{
				bool result = Module1.avk((CwPointRecord*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool HasNormal
		{
			get
			{
				bool result = Module1.avl((CwPointRecord*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe float Intensity
		{
			get
			{
				// Read from the native record directly; HasIntensity is not consulted here.
				float result = Module1.avn((CwPointRecord*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe int BlockId
		{
			get
			{
				// Returned as the int Module1.avq gives, unconverted.
				int result = Module1.avq((CwPointRecord*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public static int Id()
		{
			return Module1.avh();
		}
	}
}
