/*
 * Wraps a native point cloud with three read-only properties, the point count, visibility and
 * whether it is unified, each queried from Module1 on every get and followed by GC.KeepAlive.
 */
using System;
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwPointCloud : ICwObject
	{
		public unsafe ICwPointCloud(CwInterfaceWrapper* obj)
		{
			bool attached = false;
			try
			{
				Attach(obj);
				attached = true;
			}
			finally
			{
				if (!attached)
					Dispose(true);
			}
		}

		public ICwPointCloud()
		{
		}

		public unsafe long NumberOfPoints
		{
			get
			{
				// Held as a long, the same width ICwProjectEx.GetPointCount returns, while
				// ICwProjectEx.GetNumPoints returns int.
				long result = Module1.ass((CwPointCloud*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsVisible
		{
			get
			{
				bool result = Module1.ast((CwPointCloud*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsUnified
		{
			get
			{
				bool result = Module1.asu((CwPointCloud*)Get());
				GC.KeepAlive(this);
				return result;
			}
		}

		public static int Id()
		{
			return Module1.asq();
		}
	}
}
