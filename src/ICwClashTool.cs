using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwClashTool : ICwObject
	{
		/// <summary>
		/// Attach-or-dispose construction, as in the other wrappers.
		/// </summary>
		public unsafe ICwClashTool (SYRAVIK.CwInterfaceWrapper* obj)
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
		public ICwClashTool ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.aem();
		}
		/// <summary>
		/// Set the allowed source points of the clash computation.
		/// </summary>
		/// <param name="p_flags">Bit combination of Cw_ClashSourcePoints_Source1, Cw_ClashSourcePoints_Source2. Design-design clash is not supported, and its behavior is undefined. Defaults to Cw_ClashSourcePoints_Source2.</param>
		public unsafe void SetSourcePoints (int p_flags)
		{
			Module1.aen((SYRAVIK.CwClashTool*)Get(), p_flags);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// The minimum tolerance setting. Defaults to 0.05f.
		/// </summary>
		public unsafe double MinTolerance 
		{get
		{
			double _loc_retval = Module1.aer((SYRAVIK.CwClashTool*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.aes((SYRAVIK.CwClashTool*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// The distance threshold. Defaults to 0.f.
		/// </summary>
		public unsafe double DistanceThreshold 
		{get
		{
			double _loc_retval = Module1.aet((SYRAVIK.CwClashTool*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.aeu((SYRAVIK.CwClashTool*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// The density threshold. Defaults to 1.f.
		/// </summary>
		public unsafe double DensityThreshold 
		{get
		{
			double _loc_retval = Module1.aev((SYRAVIK.CwClashTool*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.aew((SYRAVIK.CwClashTool*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// The mode is a raw int passed straight to the engine; no enumeration constrains it on
		/// this side.
		/// </summary>
		public unsafe int InterferingPointMode 
		{get
		{
			int _loc_retval = Module1.aez((SYRAVIK.CwClashTool*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}set 
		{
			Module1.afa((SYRAVIK.CwClashTool*)Get(), value);
			GC.KeepAlive(this);
		}}
		/// <summary>
		/// Boolean marshalled as one byte in both directions to match the native bool.
		/// </summary>
		public unsafe bool HideOriginalPoints 
		{[return: MarshalAs (UnmanagedType.U1)]get
		{
			bool _loc_retval = Module1.afb((SYRAVIK.CwClashTool*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}[param: MarshalAs (UnmanagedType.U1)]set 
		{
			Module1.afc((SYRAVIK.CwClashTool*)Get(), value);
			GC.KeepAlive(this);
		}}
	}
}
