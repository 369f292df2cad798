using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Polyline vertex geometric object.
    /// </summary>
    public partial class ICwVertex : ICwCurve3d
    {
        /// <summary>
        /// Vertex identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.VertexId();
        }

        /// <summary>
        /// Computes a basic hashcode for this instance
        /// </summary>
        /// <returns>this should generate a different hashcode for each of its
        /// instances that does not contain the same (equivalent) data </returns>
        public override Int32 GetHashCode()
        {
            CwDouble3D temp = Position;
            Int32 tempValue = temp.GetHashCode();
            GC.KeepAlive(this);

            return tempValue;
        }
    }
}
