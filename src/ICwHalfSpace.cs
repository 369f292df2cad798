using System;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Half-space clipping exposes only its distance, and that value is read-only.
	/// </summary>
	public class ICwHalfSpace : ICwClipping
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.axb();
		}
		/// <summary>
		/// Get the clip distance
		/// </summary>
		public unsafe double Distance 
		{get
		{
			double _loc_retval = Module1.axd((SYRAVIK.CwHalfSpace*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
