using System;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Fence
	/// </summary>
	public class ICwFence : ICwClipping
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.aky();
		}
		/// <summary>
		/// Number of vertices
		/// </summary>
		public unsafe int VertexCount 
		{get
		{
			int _loc_retval = Module1.ala((SYRAVIK.CwFence*)Get());
			GC.KeepAlive(this);
			return _loc_retval;
		}}
	}
}
