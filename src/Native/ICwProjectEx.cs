/*
 * Extends ICwProject with read-only queries on the native project: two content checks, two point
 * counts, a second count as a long, and intensity and color flags. Each method casts Get() to
 * CwProjectEx*, calls Module1, then GC.KeepAlive.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface.Native
{
	///<unmanaged>struct CwProjectEx</unmanaged>
	public class ICwProjectEx : ICwProject
	{
		/// <summary>
		/// The new modifier hides ICwProject.Id, so the value returned depends on which type name
		/// the call is written against.
		/// </summary>
		public static new int Id()
		{
			return Module1.akh();
		}

		public unsafe bool ContainsPceClouds()
		{
			bool result = Module1.akj((CwProjectEx*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool ContainsImpClouds()
		{
			bool result = Module1.akk((CwProjectEx*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe int GetNumPoints()
		{
			int result = Module1.ako((CwProjectEx*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe int GetNumVisiblePoints()
		{
			int result = Module1.akp((CwProjectEx*)Get());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Returns long from its own native call, whereas GetNumPoints returns int.
		/// </summary>
		public unsafe long GetPointCount()
		{
			long result = Module1.akq((CwProjectEx*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool HasIntensity()
		{
			bool result = Module1.akr((CwProjectEx*)Get());
			GC.KeepAlive(this);
			return result;
		}

		public unsafe bool HasColor()
		{
			bool result = Module1.aks((CwProjectEx*)Get());
			GC.KeepAlive(this);
			return result;
		}

	}
}
