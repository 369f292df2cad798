/*
 * Rigid transform value type made of a translation and a rotation quaternion, laid out
 * sequentially for interop. A point p maps to Rotation * p + Translation, so the rotation is
 * applied first. Rotate applies only the rotation, for directions. The * operator composes two
 * transforms so that the right operand is applied first, and Inverse undoes a transform; both
 * assume a unit rotation. Compare orders transforms by translation first and then by rotation.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Class for representing 3D rigid body transformations in 3D space. 
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CwRigidTxf
    {
        public CwDouble3D Translation;
        public CwQuat4D Rotation;

        public CwRigidTxf(CwDouble3D p_translation, CwQuat4D p_rotation)
        {
            Translation = p_translation;
            Rotation = p_rotation;
        }

        /// <summary>
        /// Get an identity rigid transform
        /// </summary>
        public static CwRigidTxf Identity
        {
            get
            {
                // Builds a new value on each read, with zero translation and the unit quaternion
                // whose S is 1.
                return new CwRigidTxf(new CwDouble3D(), new CwQuat4D(0.0, 0.0, 0.0, 1.0));
            }
        }

        /// <summary>
        /// Check whether the rigidTxf is identity
        /// </summary>
        public Boolean IsIdentity
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Checks only the scalar part of the rotation; for a unit quaternion, S == 1
                // forces the vector part to zero.
                return Translation.IsZeroLength && Rotation.S == 1;
            }
        }

        override public String ToString()
        {
            return String.Format("T({0}) R({1})", Translation, Rotation);
        }
        public override int GetHashCode()
        {
            return (Translation.GetHashCode() ^ Rotation.GetHashCode());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean Equals(CwRigidTxf p_other)
        {
            return (this == p_other);
        }

        public Int32 CompareTo(CwRigidTxf p_other)
        {
            return Compare(this, p_other);
        }

        /// <summary>
        /// Get the inverse the rigidTxf
        /// </summary>
        public CwRigidTxf Inverse()
        {
            // For p' = R·p + T the inverse is p = R⁻¹·p' − R⁻¹·T, so the translation is rotated
            // back and negated; T = (1,0,0) with the identity rotation inverts to T = (−1,0,0).
            CwQuat4D resultingRotation = Rotation.Inverse;
            CwDouble3D resultingTranslation = resultingRotation * -Translation;
            return new CwRigidTxf(resultingTranslation, resultingRotation);
        }

        /// <summary>
        /// Transform from one object space to another
        /// </summary>
        /// <param name="p_point">point to transform</param>
        /// <returns>transformed point/vector</returns>
        public CwDouble3D Transform(CwDouble3D p_point)
        {
            return Rotation * p_point + Translation;
        }

        /// <summary>
        /// Transform the given vector by the rigid body rotation only
        /// </summary>
        /// <param name="p_vector">vector to transform</param>
        /// <returns>transformed point/vector</returns>
        public CwDouble3D Rotate(CwDouble3D p_vector)
        {
            return Rotation * p_vector;
        }


        public static Int32 Compare(CwRigidTxf p_a, CwRigidTxf p_b)
        {
            // Translation decides first, and the rotation only breaks ties.
            Int32 result = CwDouble3D.Compare(p_a.Translation, p_b.Translation);

            if (result != 0)
            {
                return result;
            }

            return CwQuat4D.Compare(p_a.Rotation, p_b.Rotation);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(CwRigidTxf p_a, CwRigidTxf p_b)
        {
            return p_a.Translation == p_b.Translation && p_a.Rotation == p_b.Rotation;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(CwRigidTxf p_a, CwRigidTxf p_b)
        {
            return !(p_a == p_b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator <(CwRigidTxf p_a, CwRigidTxf p_b)
        {
            return Compare(p_a, p_b) == -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator >(CwRigidTxf p_a, CwRigidTxf p_b)
        {
            return Compare(p_a, p_b) == 1;
        }

        public static CwRigidTxf operator *(CwRigidTxf p_a, CwRigidTxf p_b)
        {
            // (a * b).Transform(p) equals a.Transform(b.Transform(p)), because R_a(R_b·p + T_b) +
            // T_a expands to rotation R_a·R_b and translation R_a·T_b + T_a.
            CwDouble3D translation = (p_a.Rotation * p_b.Translation) + p_a.Translation;
            CwQuat4D rotation = p_a.Rotation * p_b.Rotation;
            return new CwRigidTxf(translation, rotation);
        }
    }
}
