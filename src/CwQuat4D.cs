/*
 * Quaternion value type with vector part U, V, W and scalar part S, laid out sequentially for
 * interop. Rotate turns a 3D vector by computing q * v * Inverse with the Hamilton product defined
 * by the * operator. The result keeps its length only when the quaternion has unit length, which
 * UnitVector produces. Compare orders quaternions by U, V, W and then S, and the ==, Equals, < and
 * > operators all rest on exact component comparisons.
 */
using System;
using System.Runtime.InteropServices;

namespace SelviZa.CloudWorx.Interface
{
    [StructLayout(LayoutKind.Sequential)]
    /// <summary>
    /// Arbitrary 4 dimensional vectors and in particular is well-suited for defining rotations and orientations in 3D.
    /// </summary>
    public struct CwQuat4D
    {
        public double U;
        public double V;
        public double W;
        public double S;

        public static CwQuat4D YZPlane = new CwQuat4D(1.0, 0.0, 0.0, 0.0);
        public static CwQuat4D ZXPlane = new CwQuat4D(0.0, 1.0, 0.0, 0.0);
        public static CwQuat4D XYPlane = new CwQuat4D(0.0, 0.0, 1.0, 0.0);
        /// <summary>
        /// A scalar part of 1 with a zero vector part leaves any vector unchanged under Rotate.
        /// </summary>
        public static CwQuat4D Identity = new CwQuat4D(0.0, 0.0, 0.0, 1.0);

        public CwQuat4D(double p_u, double p_v, double p_w, double p_s)
        {
            U = p_u;
            V = p_v;
            W = p_w;
            S = p_s;
        }

        public double this[int p_index]
        {
            get
            {
                // Indices 0 to 2 map to U, V and W; any other index, including a negative one,
                // returns S.
                if (0 == p_index)
                {
                    return U;
                }
                else if (1 == p_index)
                {
                    return V;
                }
                else if (2 == p_index)
                {
                    return W;
                }

                return S;
            }
        }

        /// <summary>
        /// Get the vector component of quaternion
        /// </summary>
        public CwDouble3D Uvw
        {
            get
            {
                return new CwDouble3D(U, V, W);
            }
        }

        public CwQuat4D Inverse
        {
            get
            {
                CwQuat4D result;

                // Negates only the vector part, giving the conjugate. This equals the true inverse
                // only for unit quaternions, and both Rotate and CwRigidTxf.Inverse rely on it.
                result.U = -U;
                result.V = -V;
                result.W = -W;
                result.S = S;

                return result;
            }
        }

        public CwQuat4D UnitVector()
        {
            double ln = Math.Sqrt(U * U + V * V + W * W + S * S);
            CwQuat4D result;

            // A zero quaternion is returned unchanged to avoid dividing by zero; otherwise
            // (0,0,0,2), for example, becomes (0,0,0,1).
            if (0.0 == ln)
            {
                result = this;
            }
            else
            {
                result.U = U / ln;
                result.V = V / ln;
                result.W = W / ln;
                result.S = S / ln;
            }

            return result;
        }

        public CwDouble3D Rotate(CwDouble3D vector)
        {
            CwQuat4D vectorQuat = new CwQuat4D(vector.X, vector.Y, vector.Z, 0.0);

            // Embeds the vector as a pure quaternion with S = 0 and keeps the vector part of the
            // product; (0,0,sin45°,cos45°) turns (1,0,0) into (0,1,0), a 90° turn about Z.
            return (this * vectorQuat * Inverse).Uvw;
        }

        override public String ToString()
        {
            return String.Format("{0:G8},{1:G8},{2:G8}^{3:G8}", U, V, W, S);
        }

        public override int GetHashCode()
        {
            return S.GetHashCode() ^ (W.GetHashCode() ^ (V.GetHashCode() ^ U.GetHashCode()));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean Equals(CwQuat4D p_other)
        {
            return (this == p_other);
        }

        public Int32 CompareTo(CwQuat4D p_other)
        {
            return Compare(this, p_other);
        }

        public static Int32 Compare(CwQuat4D p_a, CwQuat4D p_b)
        {
            // Lexicographic order, where the first unequal component decides. A NaN component
            // compares neither less nor greater, so comparison moves on to the next component.
            if (p_a.U < p_b.U)
            {
                return -1;
            }
            if (p_a.U > p_b.U)
            {
                return 1;
            }

            if (p_a.V < p_b.V)
            {
                return -1;
            }
            if (p_a.V > p_b.V)
            {
                return 1;
            }

            if (p_a.W < p_b.W)
            {
                return -1;
            }
            if (p_a.W > p_b.W)
            {
                return 1;
            }

            if (p_a.S < p_b.S)
            {
                return -1;
            }
            if (p_a.S > p_b.S)
            {
                return 1;
            }

            return 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(CwQuat4D p_a, CwQuat4D p_b)
        {
            return (p_a.U == p_b.U) && (p_a.V == p_b.V) && (p_a.W == p_b.W) && (p_a.S == p_b.S);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(CwQuat4D p_a, CwQuat4D p_b)
        {
            return !(p_a == p_b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator <(CwQuat4D p_a, CwQuat4D p_b)
        {
            // Compare returns only -1, 0 or 1, so testing for -1 is an exact less-than test.
            return Compare(p_a, p_b) == -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator >(CwQuat4D p_a, CwQuat4D p_b)
        {
            return Compare(p_a, p_b) == 1;
        }

        public static CwQuat4D operator -(CwQuat4D quaternion)
        {
            // Unary minus yields the conjugate, not the negation of all four components.
            return quaternion.Inverse;
        }

        public static CwQuat4D operator *(CwQuat4D quaternion1, CwQuat4D quaternion2)
        {
            CwQuat4D result;
            // Hamilton product: S = s1·s2 − v1·v2, and the vector part is s1·v2 + s2·v1 + v1×v2.
            // It is not commutative, and when the product is used to rotate, q1 * q2 applies q2
            // first. For example, (1,0,0,0) * (0,1,0,0) gives (0,0,1,0).
            result.S = quaternion1.S * quaternion2.S - quaternion1.Uvw.Dot(quaternion2.Uvw);
            CwDouble3D uvw = quaternion1.S * quaternion2.Uvw + quaternion2.S * quaternion1.Uvw + quaternion1.Uvw.Cross(quaternion2.Uvw);
            result.U = uvw.X;
            result.V = uvw.Y;
            result.W = uvw.Z;
            return result;
        }

        public static CwDouble3D operator *(CwQuat4D quaternion, CwDouble3D vector)
        {
            // Lets q * v be read as the rotation of v by q.
            return quaternion.Rotate(vector);
        }
    }
}
