using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing 3D polylines extrusions geometric object.
    /// </summary>
    public partial class ICwPlanarPolylineExtrusion : ICwPlanarPatch
    {
        /// <summary>
        /// PlanarPolylineExtrusion identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.PlanarPolylineExtrusionId();
        }

        /// <summary>
        /// Get the height of this extrusion
        /// </summary>
        unsafe public Double Height
        {
            get
            {
                Double temp = NativeMethods.PlanarPolylineExtrusionGetHeight((SYRAVIK.CwPlanarPolylineExtrusion*)Get());
                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// This starts from the planar patch hash, then adds the height and the direction.
        /// </summary>
        unsafe public override Int32 GetHashCode()
        {
            Int32 result = base.GetHashCode();
            Double temp = NativeMethods.PlanarPolylineExtrusionGetHeight((SYRAVIK.CwPlanarPolylineExtrusion*)Get());
            GC.KeepAlive(this);
            CwDouble3D direction;
            Double height = temp;
            result += height.GetHashCode();
            direction = Direction;
            result += direction.GetHashCode();
            GC.KeepAlive(this);
            return result;
        }
    }
}
