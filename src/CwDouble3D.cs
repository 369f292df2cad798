/*
 * Holds a double-precision 3D vector laid out as X, Y, Z so it can cross to native code. It offers
 * length, dot and cross products, exact equality, a lexicographic ordering and a few operators.
 * Compare reads the components through the indexer, and the boolean results are marshaled as
 * single bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// 3D vector or point with double components, laid out X, Y, Z for native interop.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CwDouble3D
    {
        public double X;
        public double Y;
        public double Z;

        public CwDouble3D(double p_x, double p_y, double p_z)
        {
            X = p_x;
            Y = p_y;
            Z = p_z;
        }

        /// <summary>
        /// Indices 0 and 1 give X and Y; any other index returns Z.
        /// </summary>
        public double this[int p_index]
        {
            get
            {
                if (0 == p_index)
                {
                    return X;
                }
                else if (1 == p_index)
                {
                    return Y;
                }

                return Z;
            }
        }

        public double Length
        {
            get
            {
                // Euclidean norm: (3, 4, 0) gives sqrt(9 + 16 + 0) = 5.
                return Math.Sqrt(X * X + Y * Y + Z * Z);
            }
        }

        public Boolean IsZeroLength
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // This is an exact test with no tolerance. A component of 1e-300 makes it false,
                // while -0.0 compares equal to 0.0 and counts as zero.
                return (0.0 == X && 0.0 == Y && 0.0 == Z);
            }
        }

        public double Dot(CwDouble3D p_other)
        {
            return X * p_other.X + Y * p_other.Y + Z * p_other.Z;
        }

        public CwDouble3D Cross(CwDouble3D p_other)
        {
            // Right-handed cross product: (1,0,0) x (0,1,0) gives (0*0 - 0*1, 0*0 - 1*0, 1*1 -
            // 0*0) = (0,0,1).
            return new CwDouble3D(Y * p_other.Z - Z * p_other.Y, Z * p_other.X - X * p_other.Z, X * p_other.Y - Y * p_other.X);
        }

        override public String ToString()
        {
            // Each component keeps at most eight significant digits, so (1/3, 2, 0) prints as
            // 0.33333333,2,0.
            return String.Format("{0:G8},{1:G8},{2:G8}", X, Y, Z);
        }

        public override int GetHashCode()
        {
            return (Z.GetHashCode() ^ (Y.GetHashCode() ^ X.GetHashCode()));
        }

        /// <summary>
        /// Lexicographic order on X, then Y, then Z, answering -1, 0 or 1 as CwQuat4D.Compare does.
        /// </summary>
        public static Int32 Compare(CwDouble3D p_a, CwDouble3D p_b)
        {
            // Walks indices 0, 1 and 2 through the indexer and stops at the first component that
            // differs. For example, (1,5,0) against (1,2,9) ties on X and returns 1 on Y. A NaN
            // component is neither less nor greater, so it counts as a tie.
            for (Int32 i = 0; i < 3; ++i)
            {
                if (p_a[i] < p_b[i])
                {
                    return -1;
                }
                if (p_a[i] > p_b[i])
                {
                    return 1;
                }
            }

            return 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(CwDouble3D p_a, CwDouble3D p_b)
        {
            // Compares each component exactly, with no tolerance. A NaN component makes a vector
            // unequal even to itself.
            return (p_a.X == p_b.X) && (p_a.Y == p_b.Y) && (p_a.Z == p_b.Z);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(CwDouble3D p_a, CwDouble3D p_b)
        {
            return !(p_a == p_b);
        }

        public static CwDouble3D operator +(CwDouble3D p_a, CwDouble3D p_b)
        {
            return new CwDouble3D(p_a.X + p_b.X, p_a.Y + p_b.Y, p_a.Z + p_b.Z);
        }

        public static CwDouble3D operator -(CwDouble3D p_vector)
        {
            return new CwDouble3D(-p_vector.X, -p_vector.Y, -p_vector.Z);
        }

        /// <summary>
        /// Only scalar-times-vector is defined, so the scalar must be the left operand.
        /// </summary>
        public static CwDouble3D operator *(double p_scale, CwDouble3D p_vector)
        {
            return new CwDouble3D(p_scale * p_vector.X, p_scale * p_vector.Y, p_scale * p_vector.Z);
        }
    }
}
