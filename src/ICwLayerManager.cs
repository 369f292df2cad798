using System;
using SelviZa.CloudWorx.Foundation;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwLayerManager : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwLayerManager (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwLayerManager ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static new int Id()
		{
			return Module1.axg();
		}
		/// <summary>
		/// Get the number of layers in the current package
		/// </summary>
		public unsafe int Count 
		{get
		{
			int _loc_retval = Module1.axh((SYRAVIK.CwLayerManager*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Get the current layer
		/// </summary>
		public unsafe int Current 
		{get
		{
			int _loc_retval = Module1.axi((SYRAVIK.CwLayerManager*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
