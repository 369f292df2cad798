using System;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// The ICwViewCamera interface maintains view parameters in addition to parameters maintained by
	/// ICwCamera.  The ICwViewCamera can be used for displaying objects in a window.
	/// </summary>
	public class ICwViewCamera : ICwCamera
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.ajq();
		}
		/// <summary>
		/// Get/set the viewport width
		/// </summary>
		public unsafe int Width 
		{get
		{
			int _loc_retval = Module1.ajr((SYRAVIK.CwViewCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.ajs((SYRAVIK.CwViewCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get/set the viewport height
		/// </summary>
		public unsafe int Height 
		{get
		{
			int _loc_retval = Module1.ajt((SYRAVIK.CwViewCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.aju((SYRAVIK.CwViewCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get the viewport aspect ratio
		/// </summary>
		public unsafe double AspectRatio 
		{get
		{
			double _loc_retval = Module1.ajv((SYRAVIK.CwViewCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Converted by a plain cast between the managed and native enums, so both must keep the
		/// same underlying values.
		/// </summary>
		public unsafe ScalingPolicy ScalePolicy 
		{get
		{
			SYRAVIK.ScalingPolicy _loc_retval = Module1.ajw((SYRAVIK.CwViewCamera*)Get());
			GC.KeepAlive(this);
			return (ScalingPolicy)(_loc_retval);
		}set 
		{
			Module1.ajx((SYRAVIK.CwViewCamera*)Get(), (SYRAVIK.ScalingPolicy)(value));
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Set viewport parameters
		/// </summary>
		/// <param name="p_width">Viewport width</param>
		/// <param name="p_height">Viewport height</param>
		public unsafe void SetViewport (int p_width, int p_height)
		{
			Module1.ajz((SYRAVIK.CwViewCamera*)Get(), p_width, p_height);
			GC.KeepAlive(this);
		}
	}
}
