using System;


namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing 3D arcs geometric object.
    /// </summary>
    public partial class ICwArc3d : ICwCurve3d
    {
        /// <summary>
        /// Arc identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.Arc3dId();
        }
        
        /// <summary>
        /// Get the radius of this arc.
        /// </summary>
        unsafe public Double Radius
        {
            get
            {
                Double temp = NativeMethods.Arc3dGetRadius((SYRAVIK.CwArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the end angle of this arc.
        /// </summary>
        unsafe public Double EndAngle
        {
            get
            {
                Double temp = NativeMethods.Arc3dGetEndAngle((SYRAVIK.CwArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the sweepAngle of this arc.
        /// </summary>
        unsafe public Double SweepAngle
        {
            get
            {
                Double temp = NativeMethods.Arc3dGetSweepAngle((SYRAVIK.CwArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// This hash uses the pose, the radius and the end angle. The sums wrap on overflow.
        /// </summary>
        unsafe public override Int32 GetHashCode()
        {
            Int32 result;
            Double temp4;
            Double temp5;
            Double temp6;
            Double temp7;

            CwRigidTxf temp8 = Pose;
            result = temp8.GetHashCode();
            Double temp = NativeMethods.Arc3dGetRadius((SYRAVIK.CwArc3d*)Get());
            GC.KeepAlive(this);
            temp5 = temp;
            temp7 = temp5;
            result += temp7.GetHashCode();
            Double temp2 = NativeMethods.Arc3dGetEndAngle((SYRAVIK.CwArc3d*)Get());
            GC.KeepAlive(this);
            temp6 = temp2;
            temp4 = temp6;
            result += temp4.GetHashCode();
            GC.KeepAlive(this);
            return result;
        }
    }
}
