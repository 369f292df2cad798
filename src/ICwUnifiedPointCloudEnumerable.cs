/*
 * Thin ICwObject wrapper whose constructor attaches the native pointer and disposes on failure;
 * static Id returns Module1.atk() without an instance.
 */
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwUnifiedPointCloudEnumerable : ICwObject
	{
		public unsafe ICwUnifiedPointCloudEnumerable(CwInterfaceWrapper* obj)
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

		public ICwUnifiedPointCloudEnumerable()
		{
		}

		public static int Id()
		{
			return Module1.atk();
		}
	}
}
