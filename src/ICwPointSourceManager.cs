using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwPointSourceManager : ICwObject
	{
		/// <summary>
		/// If Attach throws, the flag stays false and Dispose(true) runs before the exception
		/// leaves the constructor.
		/// </summary>
		public unsafe ICwPointSourceManager(CwInterfaceWrapper* obj)
		{
			bool disposed = false;
			try
			{
				Attach(obj);
				disposed = true; ;
			}
			finally
			{
				if (!disposed) //check if the contructor is failed.
					Dispose(true);
			};
		}
		public ICwPointSourceManager()
		{
		}

		public static int Id()
		{
			return Module1.atx();
		}
	}
}
