using System;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwCluster : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwCluster (SYRAVIK.CwInterfaceWrapper* obj)
		{
			Boolean __success = false;
			try
			{
				Attach (obj);
				__success = true;
			} 
			finally 
			{
				if (!__success) 
				{
					Dispose (true);
				}
			}
		}
		public ICwCluster ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.adl();
		}
		/// <summary>
		/// Get number of points in the cluster
		/// </summary>
		public unsafe int PointCount 
		{get
		{
			int _loc_retval = Module1.adp((SYRAVIK.CwCluster*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
