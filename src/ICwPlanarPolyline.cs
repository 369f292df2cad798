using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing planar 3D polylines geometric object.
    /// </summary>
    public partial class ICwPlanarPolyline : ICwCurve3d
    {
        /// <summary>
        /// Polyline identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.PlanarPolylineId();
        }

        /// <summary>
        /// Get the number of vertices contained in this polyline.
        /// </summary>
        unsafe public Int32 VertexCount
        {
            get
            {
                Int32 temp = NativeMethods.PlanarPolylineGetVertexCount((SYRAVIK.CwPlanarPolyline*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// The pose hash is the starting value, and the hashes of the 2D vertices are added to it.
        /// Because the vertices are summed, reordering them keeps the same hash.
        /// </summary>
        unsafe public override Int32 GetHashCode()
        {
            Int32 result;
            Int32 index;
            Int32 poseHash;

            Int32 vertexCount = NativeMethods.PlanarPolylineGetVertexCount((SYRAVIK.CwPlanarPolyline*)Get());
            GC.KeepAlive(this);
            CwRigidTxf pose = Pose;
            poseHash = pose.GetHashCode();
            result = poseHash;
            CwDouble2D vertex;
            for (index = 0; index < vertexCount; ++index)
            {
                vertex = Vertex(index);
                result += vertex.GetHashCode();
            }
            GC.KeepAlive(this);

            return result;
        }
    }
}
