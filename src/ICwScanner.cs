using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwScanner : ICwObject
	{
		/// <summary>
		/// If Attach throws, the flag stays false and Dispose(true) runs before the exception
		/// leaves the constructor.
		/// </summary>
		public unsafe ICwScanner(CwInterfaceWrapper* obj)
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

		public ICwScanner()
		{
		}

		/// <summary>
		/// Static, so it can be read without an instance.
		/// </summary>
		public static int Id()
		{
			return Module1.apz();
		}
	}
}
