using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// The view settings interface maintains settings for a view.  For example, the point size, point
	/// shading, point color mapping, vector drawing, and shadow maps are maintained by this interface.
	/// </summary>
	public class ICwViewSettings : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwViewSettings (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwViewSettings ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.ajd();
		}
		/// <summary>
		/// Raw int level forwarded unchecked to the engine.
		/// </summary>
		public unsafe int DensityControlLevel 
		{get
		{
			int _loc_retval = Module1.aje((SYRAVIK.CwViewSettings*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.ajf((SYRAVIK.CwViewSettings*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get/set the minimum point spacing
		/// </summary>
		public unsafe double MinimumSpacing 
		{get
		{
			double _loc_retval = Module1.ajg((SYRAVIK.CwViewSettings*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.ajh((SYRAVIK.CwViewSettings*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check whether to use the color mapping override, or the color mapping defined for the
		/// original point cloud
		/// </summary>
		public unsafe bool UseColorMappingOverride 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.aji((SYRAVIK.CwViewSettings*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.ajj((SYRAVIK.CwViewSettings*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Limit the number of points being displayed
		/// </summary>
		public unsafe int DisplayLimit 
		{get
		{
			int _loc_retval = Module1.ajm((SYRAVIK.CwViewSettings*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.ajn((SYRAVIK.CwViewSettings*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get/set the maximum point cloud mode
		/// </summary>
		public unsafe int DynamicDisplayLimit 
		{get
		{
			int _loc_retval = Module1.ajo((SYRAVIK.CwViewSettings*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.ajp((SYRAVIK.CwViewSettings*)Get(), value);
			GC.KeepAlive(this);
		}}
	}
}
