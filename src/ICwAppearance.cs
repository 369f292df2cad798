using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// This base class represents a set of visual attributes applied to geometric objects and/or annotations.
    /// </summary>
    public partial class ICwAppearance : ICwObject
    {
        /// <summary>
        /// If Attach throws, the object is disposed before the exception leaves the constructor, so
        /// a half-built instance does not keep native state.
        /// </summary>
        unsafe public ICwAppearance(SYRAVIK.CwInterfaceWrapper* obj)
        {
            Boolean attached = false;
            try
            {
                Attach(obj);
                attached = true;
            }
            finally
            {
                if (!attached)
                {
                    base.Dispose(true);
                }
            }
        }

        public ICwAppearance()
        {
        }

        /// <summary>
        /// Appearance identifier, for type checking.
        /// </summary>
        public static Int32 Id()
        {
            return NativeMethods.AppearanceId();
        }

        /// <summary>
        /// Glossiness value of the appearance.
        /// </summary>
        unsafe public Single Shininess
        {
            // Each native call is followed by KeepAlive so the finalizer cannot release the native
            // object while the call is using its pointer.
            get
            {
                Single result = NativeMethods.AppearanceGetShininess((SYRAVIK.CwAppearance*)Get());
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                NativeMethods.AppearanceSetShininess((SYRAVIK.CwAppearance*)Get(), value);
                GC.KeepAlive(this);

            }
        }
        /// <summary>
        ///  Transparent value of the appearance.
        /// </summary>
        unsafe public Single Transparency
        {
            get
            {
                Single result = NativeMethods.AppearanceGetTransparency((SYRAVIK.CwAppearance*)Get());
                GC.KeepAlive(this);
                return result;
            }

            set
            {
                NativeMethods.AppearanceSetTransparency((SYRAVIK.CwAppearance*)Get(), value);
                GC.KeepAlive(this);

            }
        }

        /// <summary>
        /// Computes a basic hashcode for this instance
        /// </summary>
        /// <returns>this should generate a different hashcode for each of its
        /// instances that does not contain the same (equivalent) data </returns>
        unsafe public override Int32 GetHashCode()
        {
            Int32 result;
            Single temp2;
            Single temp3;
            Int32 temp4;
            Int32 temp5;
            Int32 temp6;
            Single temp7;
            Single temp8;

            CwRGBA temp9 = DiffusionColor;
            result = temp9.AsInt32();
            CwRGBA temp10 = SpecularColor;
            temp5 = temp10.AsInt32();
            CwRGBA temp11 = EmmisiveColor;
            temp4 = temp11.AsInt32();
            Single temp = NativeMethods.AppearanceGetShininess((SYRAVIK.CwAppearance*)Get());
            GC.KeepAlive(this);
            temp3 = temp;
            temp6 = temp3.GetHashCode() + temp4 + temp5;
            result += temp6;
            temp8 = NativeMethods.AppearanceGetTransparency((SYRAVIK.CwAppearance*)Get());
            GC.KeepAlive(this);
            temp7 = temp8;
            temp2 = temp7;
            result += temp2.GetHashCode();
            GC.KeepAlive(this);

            return result;
        }
    }
}
