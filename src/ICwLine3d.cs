using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing 3D lines geometric object.
    /// </summary>
    public partial class ICwLine3d : ICwCurve3d
    {
        /// <summary>
        /// Line identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.Line3dId();
        }
    }
}
