using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing a right angle cuboid surface with respect to the X,Y,Z coordinate axes.
    /// </summary>
    public partial class ICwRectangularBox : ICwSurface
    {
        /// <summary>
        /// Rectangular box identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.RectangularBoxId();
        }


        /// <summary>
        /// Only the pose and the size feed the hash. The sums wrap on overflow.
        /// </summary>
        public override Int32 GetHashCode()
        {
            Int32 result;
            CwDouble3D size;
            CwRigidTxf pose = Pose;
            result = pose.GetHashCode();
            size = Size;
            result += size.GetHashCode();
            GC.KeepAlive(this);
            return result;
        }
    }
}
