using System;
using System.Runtime.InteropServices;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// The camera interface maintains camera frustum parameters.  The camera uses a right-handed
	/// coordinate system with X right, Y up, and Z out of the screen.  The eye distance, which
	/// controls the focal length of the camera, is measured along the Z-axis.  The near and far
	/// clip distances are also measured along the Z-axis.
	/// </summary>
	public class ICwCamera : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction; ICwViewCamera reuses this base behaviour.
		/// </summary>
		public unsafe ICwCamera (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwCamera ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.arm();
		}
		/// <summary>
		/// Get/set the vertical field of view
		/// </summary>
		public unsafe double FieldOfView 
		{get
		{
			double _loc_retval = Module1.arr((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.ars((SYRAVIK.CwCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get/set the image height
		/// </summary>
		public unsafe double ImageHeight 
		{get
		{
			double _loc_retval = Module1.art((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.aru((SYRAVIK.CwCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check if the camera is orthographic
		/// </summary>
		public unsafe bool IsOrthographic 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.arv((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.arw((SYRAVIK.CwCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check whether camera has a near clip/frustum
		/// </summary>
		public unsafe bool HasNearClip 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.arx((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.ary((SYRAVIK.CwCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check whether camera has a far clip/frustum
		/// </summary>
		public unsafe bool HasFarClip 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.arz((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.asa((SYRAVIK.CwCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get/set the near clip/frustum distance
		/// </summary>
		public unsafe double NearClip 
		{get
		{
			double _loc_retval = Module1.asb((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.asc((SYRAVIK.CwCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get/set the far clip/frustum distance
		/// </summary>
		public unsafe double FarClip 
		{get
		{
			double _loc_retval = Module1.asd((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.ase((SYRAVIK.CwCamera*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Get the focal length
		/// </summary>
		public unsafe double FocalLength 
		{get
		{
			double _loc_retval = Module1.ash((SYRAVIK.CwCamera*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Set camera parameters
		/// </summary>
		/// <param name="p_fov">Field of view (degrees)</param>
		/// <param name="p_imageHeight">Image height</param>
		/// <param name="p_nearClip">Near clipping distance</param>
		/// <param name="p_farClip">Far clipping distance</param>
		public unsafe void SetCameraProjection (double p_fov, double p_imageHeight, double p_nearClip, double p_farClip)
		{
			Module1.asn((SYRAVIK.CwCamera*)Get(), p_fov, p_imageHeight, p_nearClip, p_farClip);
			GC.KeepAlive(this);
		}
	}
}
