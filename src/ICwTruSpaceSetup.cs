/*
 * Wraps a native pointer as an ICwObject; the constructor disposes itself if Attach throws, and
 * the static Id forwards to Module1.asz.
 */
using SYRAVIK;
using SelviZa.CloudWorx.Interface;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwTruSpaceSetup : ICwObject
	{
		public unsafe ICwTruSpaceSetup(CwInterfaceWrapper* obj)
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

		public ICwTruSpaceSetup()
		{
		}

		public static int Id()
		{
			return Module1.asz();
		}
	}
}
