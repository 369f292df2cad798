using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing 3D polylines geometric object.
    /// </summary>
    public partial class ICwPolyline3d : ICwCurve3d
    {
        /// <summary>
        /// Polyline3d identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.Polyline3dId();
        }

        /// <summary>
        /// Get the number of vertices contained in this polyline.
        /// </summary>
        unsafe public Int32 VertexCount
        {
            get
            {
                Int32 temp = NativeMethods.Polyline3dGetVertexCount((SYRAVIK.CwPolyline3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Vertex hashes are summed, so vertex order does not affect the hash. A count of zero or
        /// less gives 0.
        /// </summary>
        unsafe public override Int32 GetHashCode()
        {
            Int32 result = 0;

            Int32 pointCount = NativeMethods.Polyline3dGetVertexCount((SYRAVIK.CwPolyline3d*)Get());
            GC.KeepAlive(this);
            // The count is read once before the loop, so vertices are read against that earlier
            // count.
            for (Int32 i = 0; i < pointCount; ++i)
            {
                CwDouble3D vertex = Vertex(i);
                result += vertex.GetHashCode();
            }
            GC.KeepAlive(this);

            return result;
        }
    }
}
