using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing 3D elliptic arcs geometric object.
    /// </summary>
    public partial class ICwEllipticArc3d : ICwCurve3d
    {
        /// <summary>
        /// EllipticArc identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.EllipticArc3dId();
        }

        /// <summary>
        /// Get the radius of this elliptic arc in the X axis (local, before transformation by this geometric object's pose).
        /// </summary>
        unsafe public Double RadiusX
        {
            get
            {
                Double temp = NativeMethods.EllipticArc3dGetRadiusX((SYRAVIK.CwEllipticArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the radius of this elliptic arc in the Y axis (local, before transformation by this geometric object's pose).
        /// </summary>
        unsafe public Double RadiusY
        {
            get
            {
                Double temp = NativeMethods.EllipticArc3dGetRadiusY((SYRAVIK.CwEllipticArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the start angle of this elliptic arc.
        /// </summary>
        unsafe public Double StartAngle
        {
            get
            {
                Double temp = NativeMethods.EllipticArc3dGetStartAngle((SYRAVIK.CwEllipticArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the end angle of this elliptic arc.
        /// </summary>
        unsafe public Double EndAngle
        {
            get
            {
                Double temp = NativeMethods.EllipticArc3dGetEndAngle((SYRAVIK.CwEllipticArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Get the sweepAngle of this elliptic arc.
        /// </summary>
        unsafe public Double SweepAngle
        {
            get
            {
                Double temp = NativeMethods.EllipticArc3dGetSweepAngle((SYRAVIK.CwEllipticArc3d*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// This hash uses the pose, both radii and the end angle. Start and sweep angles do not
        /// contribute.
        /// </summary>
        unsafe public override Int32 GetHashCode()
        {
            Int32 result;
            Double temp4;
            Double temp5;
            Double temp6;
            Double temp7;
            Double temp8;
            Double temp9;

            CwRigidTxf temp10 = Pose;
            result = temp10.GetHashCode();
            Double temp = NativeMethods.EllipticArc3dGetRadiusX((SYRAVIK.CwEllipticArc3d*)Get());
            GC.KeepAlive(this);
            temp6 = temp;
            temp9 = temp6;
            result += temp9.GetHashCode();
            Double temp2 = NativeMethods.EllipticArc3dGetRadiusY((SYRAVIK.CwEllipticArc3d*)Get());
            GC.KeepAlive(this);
            temp7 = temp2;
            temp8 = temp7;
            result += temp8.GetHashCode();
            Double temp3 = NativeMethods.EllipticArc3dGetEndAngle((SYRAVIK.CwEllipticArc3d*)Get());
            GC.KeepAlive(this);
            temp5 = temp3;
            temp4 = temp5;
            result += temp4.GetHashCode();
            GC.KeepAlive(this);
            return result;
        }
    }
}
