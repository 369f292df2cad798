/*
 * ICwObject wrapper for a native pointer: the pointer constructor disposes itself when Attach
 * fails, and static Id returns Module1.aqf().
 */
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwColorMapping : ICwObject
	{
		public unsafe ICwColorMapping(CwInterfaceWrapper* obj)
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

		public ICwColorMapping()
		{
		}

		public static int Id()
		{
			return Module1.aqf();
		}
	}
}
