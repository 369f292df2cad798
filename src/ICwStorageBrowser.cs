/*
 * ICwObject wrapper for a native pointer whose constructor disposes when Attach throws; static Id
 * returns Module1.ane().
 */
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwStorageBrowser : ICwObject
	{
		public unsafe ICwStorageBrowser(CwInterfaceWrapper* obj)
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

		public ICwStorageBrowser()
		{
		}

		public static int Id()
		{
			return Module1.ane();
		}
	}
}
