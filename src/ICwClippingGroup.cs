using System;
using System.Runtime.InteropServices;
namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Wraps a native clipping group; every member casts the attached native pointer and forwards
	/// to the engine, so the object must be attached before use.
	/// </summary>
	public class ICwClippingGroup : ICwObject
	{
		public unsafe ICwClippingGroup (SYRAVIK.CwInterfaceWrapper* obj)
		{
			// The flag records whether Attach completed; if Attach throws, the finally block
			// disposes the half-built wrapper so no partially attached native object is left
			// behind.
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
		/// <summary>
		/// Parameterless constructor leaves the wrapper unattached; members that call Get() depend
		/// on a later attach.
		/// </summary>
		public ICwClippingGroup ()
		{
		}
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public static int Id()
		{
			return Module1.awg();
		}
		/// <summary>
		/// Get the number of clipping objects in the group
		/// </summary>
		public unsafe int Count 
		{get
		{
			int _loc_retval = Module1.awj((SYRAVIK.CwClippingGroup*)Get());
			// Keeps this wrapper reachable until the native call returns, so a finalizer cannot
			// release the native object while the engine is still using the raw pointer.
			GC.KeepAlive(this);
			return _loc_retval;
		}}
		/// <summary>
		/// Determine whether the clipping object at the given index is enabled
		/// </summary>
		/// <param name="p_index">Index of the clipping object, 0-based</param>
		[return: MarshalAs (UnmanagedType.U1)]
		public unsafe bool GetEnable (int p_index)
		{
			// The returned value is a one-byte native bool, which is why the return is marshalled
			// as U1.
			bool _loc_retval = Module1.awl((SYRAVIK.CwClippingGroup*)Get(), p_index);
			GC.KeepAlive(this);
			return _loc_retval;
		}
		/// <summary>
		/// Set the enable for a clipping object in the group
		/// </summary>
		/// <param name="p_index">Index of the clipping object, 0-based</param>
		/// <param name="p_enabled">Whether to toggle this clipping object</param>
		public unsafe void SetEnable (int p_index, [MarshalAs (UnmanagedType.U1)]bool p_enabled)
		{
			Module1.awm((SYRAVIK.CwClippingGroup*)Get(), p_index, p_enabled);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Determine whether the clipping object at the given index is inversed
		/// </summary>
		/// <param name="p_index">Index of the clipping object, 0-based</param>
		[return: MarshalAs (UnmanagedType.U1)]
		public unsafe bool GetInverse (int p_index)
		{
			bool _loc_retval = Module1.awn((SYRAVIK.CwClippingGroup*)Get(), p_index);
			GC.KeepAlive(this);
			return _loc_retval;
		}
		/// <summary>
		/// Set the inverse for a clipping object in the group
		/// </summary>
		/// <param name="p_index">Index of the clipping object, 0-based</param>
		/// <param name="p_inversed">Whether to inverse the clipping</param>
		public unsafe void SetInverse (int p_index, [MarshalAs (UnmanagedType.U1)]bool p_inversed)
		{
			Module1.awo((SYRAVIK.CwClippingGroup*)Get(), p_index, p_inversed);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Delete the clipping object at the given index
		/// </summary>
		/// <param name="p_index">Index of the clipping object, 0-based</param>
		public unsafe void DeleteAt (int p_index)
		{
			Module1.awr((SYRAVIK.CwClippingGroup*)Get(), p_index);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Clear the group
		/// </summary>
		public unsafe void Clear ()
		{
			Module1.aws((SYRAVIK.CwClippingGroup*)Get());
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Mark the beginning of clipping group modifications
		/// </summary>
		public unsafe void BeginModification ()
		{
			Module1.awt((SYRAVIK.CwClippingGroup*)Get());
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Mark the end of clipping group modifications
		/// </summary>
		public unsafe void EndModification ()
		{
			Module1.awu((SYRAVIK.CwClippingGroup*)Get());
			GC.KeepAlive(this);
		}
	}
}
