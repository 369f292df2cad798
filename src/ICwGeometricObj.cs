/*
 * Base managed wrapper for native geometric objects, adding type predicates, annotation calls and
 * a hash over the range box to ICwObject. The IsGeometry, IsCappable, IsSurface and IsCurve
 * predicates are virtual and return the base answers. ICwCurve3d overrides IsCurve and ICwSurface
 * overrides IsSurface to return true.
 */
using System;
using System.Runtime.InteropServices;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Represents a geometric object.
    /// </summary>
    public partial class ICwGeometricObj : ICwObject
    {
        public ICwGeometricObj()
        {
        }

        /// <summary>
        /// Geometric object identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.GeometricObjId();
        }

        /// <summary>
        /// Gets this geometric object's level. See the appearance attribute of a geometric object.
        /// </summary>
        unsafe public Int32 Level
        {
            get
            {
                Get();
                return 0;
            }
        }

        unsafe public Int32 AnnotGetCount()
        {
            // The native pointer from Get is cast to the geometric-object type. GC.KeepAlive keeps
            // this wrapper reachable, so its finalizer cannot release the pointer before the
            // native call returns.
            Int32 temp = NativeMethods.GeometricObjAnnotGetCount((SYRAVIK.CwGeometricObj*)Get());
            GC.KeepAlive(this);

            return temp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public Boolean AnnotReset()
        {
            Boolean temp = NativeMethods.GeometricObjAnnotReset((SYRAVIK.CwGeometricObj*)Get());
            GC.KeepAlive(this);

            return temp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        virtual public Boolean IsGeometry()
        {
            return true;
        }
       
        [return: MarshalAs(UnmanagedType.U1)]
        virtual public Boolean IsCappable()
        {
            return false;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        virtual public Boolean IsSurface()
        {
            return false;
        }
     
        [return: MarshalAs(UnmanagedType.U1)]
        virtual public Boolean IsCurve()
        {
            return false;
        }

        public override Int32 GetHashCode()
        {
            Int32 result = 0;

            // Sums the hashes of every point in RangeBox, so the result does not depend on point
            // order and an empty array gives 0.
            CwDouble3D[] temp = RangeBox;
            for (Int32 i = 0; i < temp.Length; ++i)
            {
                result += temp[i].GetHashCode();
            }
            GC.KeepAlive(this);

            return result;
        }
    }
}
