using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing planar surface contained with a convex or non-convex polyline boundary with 0 or more interior holes.
    /// </summary>
    public partial class ICwPlanarPatch : ICwSurface
    {
        
        /// <summary>
        /// PlanarPatch identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.PlanarPatchId();
        }

        /// <summary>
        /// Get the number of vertices contained in this patch (boundary plus interior holes).
        /// </summary>
        unsafe public Int32 VertexCount
        {
            get
            {
                Int32 temp = NativeMethods.PlanarPatchGetVertexCount((SYRAVIK.CwPlanarPatch*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the number of holes contained in this patch.
        /// </summary>
        unsafe public Int32 HoleCount
        {
            get
            {
                Int32 temp = NativeMethods.PlanarPatchGetHoleCount((SYRAVIK.CwPlanarPatch*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the last vertex index that makes up the boundary of a given hole. The beginning vertex is considered to
        /// be the index following the end vertex of the previous hole (or the first boundary, if the given hole is the first hole in a set).
        /// </summary>
        /// <param name="p_holeIndex">zero based hole index</param>
        unsafe public Int32 HoleVertexEndIndex(Int32 p_holeIndex)
        {
            Int32 temp = NativeMethods.PlanarPatchGetHoleVertexEndIndex((SYRAVIK.CwPlanarPatch*)Get(), p_holeIndex);
            GC.KeepAlive(this);

            return temp;
        }
        /// <summary>
        /// The hash combines the pose, the sum of the vertex hashes and the sum of the hole end
        /// indices. Each hole adds its end index as a plain integer.
        /// </summary>
        unsafe public override Int32 GetHashCode()
        {
            Int32 result;
            Int32 vertexIndex;
            Int32 vertexCount;
            Int32 holeIndex;

            CwRigidTxf pose = Pose;
            result = pose.GetHashCode();
            vertexCount = NativeMethods.PlanarPatchGetVertexCount((SYRAVIK.CwPlanarPatch*)Get());
            GC.KeepAlive(this);
            CwDouble2D temp;
            for (vertexIndex = 0; vertexIndex < vertexCount; ++vertexIndex)
            {
                temp = Vertex(vertexIndex);
                result += temp.GetHashCode();
            }
            Int32 temp2 = NativeMethods.PlanarPatchGetHoleCount((SYRAVIK.CwPlanarPatch*)Get());
            GC.KeepAlive(this);
            // The hole count is read once, and each end index is fetched natively by a zero-based
            // index below that count.
            for (holeIndex = 0; holeIndex < temp2; ++holeIndex)
            {
                Int32 temp3 = NativeMethods.PlanarPatchGetHoleVertexEndIndex((SYRAVIK.CwPlanarPatch*)Get(), holeIndex);
                GC.KeepAlive(this);
                result += temp3;
            }
            return result;
        }
    }
}
