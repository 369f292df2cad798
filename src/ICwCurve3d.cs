using System;
using System.Runtime.InteropServices;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// base class of all 3D curve type geometric objects: Line, Arc, EllipticArc, Spline, Polyline.
    /// </summary>
    public abstract class ICwCurve3d : ICwGeometricObj
    {
        /// <summary>
        /// u is a parameter along the curve. StartPoint uses 0 and EndPoint uses 1, so
        /// implementations are expected to map [0, 1] onto the whole curve.
        /// </summary>
        public abstract CwDouble3D PointAt(Double u);

        /// <summary>
        /// Curve identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.Curve3dId();
        }

        /// <summary>
        /// Get the start point of this curve.
        /// </summary>
        public CwDouble3D StartPoint
        {
            get
            {
                const Double tempValue = 0;
                return PointAt(tempValue);
            }
        }


        /// <summary>
        /// Get the end point of this curve.
        /// </summary>
        public CwDouble3D EndPoint
        {
            get
            {
                const Double tempValue = 1.0;
                return PointAt(tempValue);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override Boolean IsCurve()
        {
            return true;
        }

        /// <summary>
        /// Only the two end points feed the hash, so curves with the same ends hash alike even if
        /// their shapes differ.
        /// </summary>
        public override Int32 GetHashCode()
        {
            Int32 tempValue = 0;

            CwDouble3D temp = PointAt(0.0);
            tempValue = temp.GetHashCode();

            temp = PointAt(1.0);
            tempValue += temp.GetHashCode();
            GC.KeepAlive(this);

            return tempValue;
        }
    }
}
