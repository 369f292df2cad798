using System;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Plane clipping; only the plane count is exposed, with no access to individual planes.
	/// </summary>
	public class ICwClipPlanes : ICwClipping
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.ath();
		}
		/// <summary>
		/// Get the number of planes
		/// </summary>
		public unsafe int NumPlane 
		{get
		{
			int _loc_retval = Module1.ati((SYRAVIK.CwClipPlanes*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
