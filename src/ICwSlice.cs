using System;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwSlice : ICwClipping
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.aqp();
		}
		/// <summary>
		/// Get the min distance
		/// </summary>
		public unsafe double MinDistance 
		{get
		{
			double _loc_retval = Module1.aqr((SYRAVIK.CwSlice*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Get the max distance
		/// </summary>
		public unsafe double MaxDistance 
		{get
		{
			double _loc_retval = Module1.aqs((SYRAVIK.CwSlice*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
