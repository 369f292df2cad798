using System;
using System.Runtime.InteropServices;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing surface geometric object.
    /// </summary>
    public class ICwSurface : ICwGeometricObj
    {
        /// <summary>
        /// Surface identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.SurfaceId();
        }

        /// <summary>
        /// This marks every surface subtype. IsCurve stays false, as inherited.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
       override public Boolean IsSurface()
        {
            return true;
        }
    }
}
