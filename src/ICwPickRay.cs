using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// A pick ray is treated as a clipping shape, so it shares the attach and Id pattern of the
	/// clipping types.
	/// </summary>
	public class ICwPickRay : ICwClipping
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.aqt();
		}
		/// <summary>
		/// Get the aperture (0 indicates a mathematical ray)
		/// </summary>
		public unsafe double Aperture 
		{get
		{
			double _loc_retval = Module1.aqw((SYRAVIK.CwPickRay*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Check whether or not the view is perspective
		/// </summary>
		public unsafe bool IsPerspective 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.aqx((SYRAVIK.CwPickRay*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Get the near clip distance
		/// </summary>
		public unsafe double NearClip 
		{get
		{
			double _loc_retval = Module1.aqy((SYRAVIK.CwPickRay*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Get the far clip distance
		/// </summary>
		public unsafe double FarClip 
		{get
		{
			double _loc_retval = Module1.aqz((SYRAVIK.CwPickRay*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
