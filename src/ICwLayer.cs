using System;
using System.Runtime.InteropServices;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwLayer : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwLayer (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwLayer ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.alh();
		}
		/// <summary>
		/// Gets the layer Id (index)
		/// </summary>
		public unsafe int LayerId 
		{get
		{
			int _loc_retval = Module1.ali((SYRAVIK.CwLayer*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Check if the layer is visible
		/// </summary>
		public unsafe bool IsVisible 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.alk((SYRAVIK.CwLayer*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.all((SYRAVIK.CwLayer*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check if the layer is selectable
		/// </summary>
		public unsafe bool IsSelectable 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.alm((SYRAVIK.CwLayer*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.aln((SYRAVIK.CwLayer*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Check if the layer is frozen
		/// </summary>
		public unsafe bool IsFrozen 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.alo((SYRAVIK.CwLayer*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Check if the layer should use color override
		/// </summary>
		public unsafe bool UseColorOverride 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.alp((SYRAVIK.CwLayer*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.alq((SYRAVIK.CwLayer*)Get(), value);
			GC.KeepAlive(this);
		}}
	}
}
