using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwQueryConstraint : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwQueryConstraint (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwQueryConstraint ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.aum();
		}
		/// <summary>
		/// Access the settable count limit for the query
		/// </summary>
		public unsafe int CountLimit 
		{get
		{
			int _loc_retval = Module1.aun((SYRAVIK.CwQueryConstraint*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.auo((SYRAVIK.CwQueryConstraint*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Limit query to cache only (i.e., the query will not read any data from the original
		/// file)
		/// </summary>
		public unsafe bool CacheOnly 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.aup((SYRAVIK.CwQueryConstraint*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.auq((SYRAVIK.CwQueryConstraint*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Access the settable minimum spacing for the query
		/// </summary>
		public unsafe double MinSpacing 
		{get
		{
			double _loc_retval = Module1.aur((SYRAVIK.CwQueryConstraint*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.aus((SYRAVIK.CwQueryConstraint*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Access the settable density reduction level for the query
		/// </summary>
		public unsafe int DensityReductionLevel 
		{get
		{
			int _loc_retval = Module1.aut((SYRAVIK.CwQueryConstraint*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.auu((SYRAVIK.CwQueryConstraint*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Limit query to visible cache only
		/// </summary>
		public unsafe bool VisibleOnly 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.auv((SYRAVIK.CwQueryConstraint*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.auw((SYRAVIK.CwQueryConstraint*)Get(), value);
			GC.KeepAlive(this);
		}}
	}
}
