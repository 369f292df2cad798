using System;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwUcsManager : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwUcsManager (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwUcsManager ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.atz();
		}
		/// <summary>
		/// Get the number of UCS's in the manager
		/// </summary>
		public unsafe int Count 
		{get
		{
			int _loc_retval = Module1.aua((SYRAVIK.CwUcsManager*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Get/set the index for the current UCS
		/// </summary>
		public unsafe int Current 
		{get
		{
			int _loc_retval = Module1.aub((SYRAVIK.CwUcsManager*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.auc((SYRAVIK.CwUcsManager*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Delete the UCS at the given index
		/// </summary>
		/// <param name="index">Index to the UCS</param>
		public unsafe void DeleteAt (int index)
		{
			Module1.auf((SYRAVIK.CwUcsManager*)Get(), index);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Clears the UCS list
		/// </summary>
		public unsafe void Clear ()
		{
			Module1.aug((SYRAVIK.CwUcsManager*)Get());
			GC.KeepAlive(this);
		}
	}
}
