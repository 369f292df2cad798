using System;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Casts to the circular-fence native type, so Radius is only meaningful when the attached
	/// object really is a circular fence.
	/// </summary>
	public class ICwCircularFence : ICwFence
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.amc();
		}
		/// <summary>
		/// Get the circle radius
		/// </summary>
		public unsafe double Radius 
		{get
		{
			double _loc_retval = Module1.ame((SYRAVIK.CwCircularFence*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
