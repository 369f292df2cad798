/*
 * Wraps a native pointer as an ICwObject; if Attach throws, the constructor disposes the wrapper
 * before rethrowing, and static Id returns Module1.amu().
 */
using SYRAVIK;
using SelviZa.CloudWorx.Interface;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwScanWorldWithTransform : ICwObject
	{
		public unsafe ICwScanWorldWithTransform(CwInterfaceWrapper* obj)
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

		public ICwScanWorldWithTransform()
		{
		}

		public static int Id()
		{
			return Module1.amu();
		}
	}
}
