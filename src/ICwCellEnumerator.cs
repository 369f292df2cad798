using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwCellEnumerator : ICwObject
	{
		/// <summary>
		/// Failed Attach disposes the enumerator before the exception leaves the constructor.
		/// </summary>
		public unsafe ICwCellEnumerator (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwCellEnumerator ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.aac();
		}
		/// <summary>
		/// Move to the next cell
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		public unsafe bool MoveNext ()
		{
			bool _loc_retval = Module1.aae((SYRAVIK.CwCellEnumerator*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}
		/// <summary>
		/// Reset cell enumerator
		/// </summary>
		public unsafe void Reset ()
		{
			Module1.aaf((SYRAVIK.CwCellEnumerator*)Get());
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Get the current cell size
		/// </summary>
		public unsafe double CellSize 
		{get
		{
			double _loc_retval = Module1.aah((SYRAVIK.CwCellEnumerator*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
