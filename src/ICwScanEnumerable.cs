/*
 * ICwObject wrapper whose constructor runs Attach in try and disposes in finally on failure;
 * static Id returns Module1.aww().
 */
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwScanEnumerable : ICwObject
	{
		public unsafe ICwScanEnumerable(CwInterfaceWrapper* obj)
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

		public ICwScanEnumerable()
		{
		}

		public static int Id()
		{
			return Module1.aww();
		}
	}
}
