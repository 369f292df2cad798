using System;
using System.Runtime.InteropServices;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// The project maintains three interfaces.  The Cw_ProjectInterface maintains properties for
	/// displaying visual points. The Cw_ProjectFactoryInterface provides access to generic game
	/// objects, and methods to create and destroy those game objects.  Game objects accessible through
	/// the factory interface are cameras, views and view settings.  The IScanworld interface provides
	/// methods for adding laserscans.
	/// </summary>
	public class ICwProject : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwProject (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwProject ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.anf();
		}
		/// <summary>
		/// Check if project contents changed
		/// </summary>
		public unsafe bool ContentsChanged 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.ang((SYRAVIK.CwProject*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.anh((SYRAVIK.CwProject*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check if project contains visual points
		/// </summary>
		public unsafe bool HasVisualPoints 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.aoa((SYRAVIK.CwProject*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Check whether to hide or display intensity
		/// </summary>
		public unsafe bool HidePoints 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.anw((SYRAVIK.CwProject*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.anx((SYRAVIK.CwProject*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check/enable the point picking ability setting.
		/// If a project contains no scans, the setting is ignored.
		/// </summary>
		public unsafe bool CanPickPoints 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.any((SYRAVIK.CwProject*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.anz((SYRAVIK.CwProject*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Set System Level (CyRender) functionality
		/// </summary>
		public unsafe bool UseCyRender 
		{[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.aob((SYRAVIK.CwProject*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Returns the intensities which exists in the project
		/// </summary>
		public unsafe PropertyMask GetPropertyTypes ()
		{
			SYRAVIK.PropertyMask _loc_retval = Module1.aoh((SYRAVIK.CwProject*)Get());
			GC.KeepAlive(this);
			return (PropertyMask)(_loc_retval);
		}
		/// <summary>
		/// Assignable
		/// </summary>
		public unsafe ICwProgressUpdaterSink ProgressCallback 
		{set 
		{
			Module1.aol((SYRAVIK.CwProject*)Get(), value == null ? 0L : GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToInt64());
			GC.KeepAlive(this);
		}}
	}
}
