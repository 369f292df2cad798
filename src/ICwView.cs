using System;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// The view interface maintains all view objects and their attributes.  All manipulation of
	/// point clouds, clipping, and analysis is done through the view interface.  The order of
	/// regeneration is important, since the display of clip boxes and tiles depends on the point
	/// clouds being displayed.  This means that any change in the ordering of ~Cw_Project_BeginViewChange() and
	/// ~Cw_Project_EndViewChange() will result in views not being fully regenerated.
	/// </summary>
	public class ICwView : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwView (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwView ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.acs();
		}
		/// <summary>
		/// Force regeneration of the next view change
		/// </summary>
		public unsafe void ForceRegenerate ()
		{
			Module1.adg((SYRAVIK.CwView*)Get());
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Signal the beginning of a view change
		/// </summary>
		public unsafe void BeginViewChange ()
		{
			Module1.adi((SYRAVIK.CwView*)Get());
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Signal the end of a view change
		/// </summary>
		public unsafe void EndViewChange ()
		{
			Module1.adj((SYRAVIK.CwView*)Get());
			GC.KeepAlive(this);
		}
	}
}
