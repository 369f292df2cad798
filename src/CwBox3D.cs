/*
 * Axis-aligned box value type, laid out sequentially as two CwDouble3D corners so it can be passed
 * to native code as is. Center, Size and Diagonal are recomputed from the corners on every read.
 * Contains and IsIntersecting compare each axis through the CwDouble3D indexer, and touching faces
 * count as inside or overlapping. The + operator grows one box to enclose another, box * box clips
 * to the overlap, and box * scalar scales both corners about the origin. Each operator treats an
 * IsEmpty operand specially, so the empty-box convention matters to every caller.
 */
using System;
using System.Runtime.InteropServices;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Right-angle box in space. Boxes follow the right-hand rule, which means:  Min.X <= Max.X,  
    /// Min.Y<=Max.Y, and Min.Z <= Max.Z. An empty box has all values of Min 
    /// set to positive and all values of Max set as negative.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CwBox3D
    {
        public CwDouble3D Min;
        public CwDouble3D Max;

        /// <summary>
        /// Stores the corners as given, with no ordering check, so swapped corners give a box that
        /// IsEmpty reports as empty.
        /// </summary>
        public CwBox3D(CwDouble3D p_minV, CwDouble3D p_maxV)
        {
            Min = p_minV;
            Max = p_maxV;
        }

        public CwDouble3D Center
        {
            get
            {
                // Midpoint on each axis; corners (0,0,0) and (4,2,6) give (2,1,3).
                return new CwDouble3D((Max.X + Min.X) * 0.5, (Max.Y + Min.Y) * 0.5, (Max.Z + Min.Z) * 0.5);
            }
        }
        public CwDouble3D Size
        {
            get
            {
                return new CwDouble3D(Max.X - Min.X, Max.Y - Min.Y, Max.Z - Min.Z);
            }
        }
        public Double Diagonal
        {
            get
            {
                // Length of the Size vector, so a Size of (3,4,0) gives a diagonal of 5.
                return Size.Length;
            }
        }
        public Boolean IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Equal corners count as empty, so a single-point box and the zero-filled default
                // box are both empty, as is any box with Min above Max on some axis.
                if ((Min == Max) || Min.X > Max.X || Min.Y > Max.Y || Min.Z > Max.Z)
                {
                    return true;
                }
                return false;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean Contains(CwBox3D p_box)
        {
            // On each axis, p_box's range must lie within this box's range. Bounds are inclusive,
            // and neither box is checked for emptiness.
            for (Int32 i = 0; i < 3; ++i)
            {
                if ((Min[i] > p_box.Min[i]) || (Max[i] < p_box.Max[i]))
                {
                    return false;
                }
            }

            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean Contains(CwDouble3D p_point)
        {
            for (Int32 i = 0; i < 3; ++i)
            {
                // Only strict comparisons reject a point, so a point lying exactly on a face is
                // inside.
                if ((p_point[i] < Min[i]) || (p_point[i] > Max[i]))
                {
                    return false;
                }
            }

            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsIntersecting(CwBox3D p_box)
        {
            for (Int32 i = 0; i < 3; ++i)
            {
                // Two boxes are disjoint only when some axis has a gap between them; boxes that
                // share a face count as intersecting.
                if ((p_box.Min[i] > Max[i]) || (Min[i] > p_box.Max[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Add two boxes together
        /// </summary>
        /// <param name="p_a">The first "addend"</param>
        /// <param name="p_b">The second "addend"</param>
        /// <returns>A new box that is the minimum box containing p_a and p_b</returns>
        public static CwBox3D operator +(CwBox3D p_a, CwBox3D p_b)
        {
            // An empty operand adds nothing, so the other box is returned unchanged. This also
            // keeps an empty box's inverted corners from widening the result.
            if (p_a.IsEmpty)
            {
                return p_b;
            }
            if (p_b.IsEmpty)
            {
                return p_a;
            }

            Double x;
            Double y;
            Double z;

            Double minX = p_a.Min.X;
            Double minY = p_a.Min.Y;
            Double minZ = p_a.Min.Z;
            Double maxX = p_a.Max.X;
            Double maxY = p_a.Max.Y;
            Double maxZ = p_a.Max.Z;



            CwDouble3D[] values = new CwDouble3D[2];
            values[0] = p_b.Min;
            values[1] = p_b.Max;
            // Starts from p_a's extent and widens it by both of p_b's corners; (0,0,0)-(2,2,2) +
            // (1,1,1)-(3,3,3) gives (0,0,0)-(3,3,3).
            for (Int32 i = 0; i < values.Length; ++i)
            {
                CwDouble3D corner = values[i];

                x = corner.X;
                if (x < minX)
                {
                    minX = x;
                }

                if (x > maxX)
                {
                    maxX = x;
                }

                y = corner.Y;
                if (y < minY)
                {
                    minY = y;
                }


                if (y > maxY)
                {
                    maxY = y;
                }

                z = corner.Z;
                if (z < minZ)
                {
                    minZ = z;
                }

                if (z > maxZ)
                {
                    maxZ = z;
                }
            }

            return new CwBox3D(new CwDouble3D(minX, minY, minZ), new CwDouble3D(maxX, maxY, maxZ));
        }

        public static CwBox3D operator *(CwBox3D p_a, Double p_scale)
        {
            // A zero or negative scale yields the zero-filled default box, which IsEmpty reports
            // as empty.
            if (p_scale <= 0.0)
            {
                return new CwBox3D();
            }

            if (p_scale == 1.0)
            {
                return p_a;
            }

            // Both corners are multiplied, so the box scales about the origin rather than its
            // center: (1,2,3)-(4,5,6) * 2 gives (2,4,6)-(8,10,12).
            CwDouble3D min = new CwDouble3D(p_a.Min.X * p_scale, p_a.Min.Y * p_scale, p_a.Min.Z * p_scale);
            CwDouble3D max = new CwDouble3D(p_a.Max.X * p_scale, p_a.Max.Y * p_scale, p_a.Max.Z * p_scale);
            return new CwBox3D(min, max);
        }

        public static CwBox3D operator *(CwBox3D p_a, CwBox3D p_b)
        {
            // An empty operand makes the overlap empty, so that operand is returned as the result.
            if (p_a.IsEmpty)
            {
                return p_a;
            }
            if (p_b.IsEmpty)
            {
                return p_b;
            }

            Double x;
            Double y;
            Double z;

            Double minX = p_a.Min.X;
            Double minY = p_a.Min.Y;
            Double minZ = p_a.Min.Z;
            Double maxX = p_a.Max.X;
            Double maxY = p_a.Max.Y;
            Double maxZ = p_a.Max.Z;



            CwDouble3D[] values = new CwDouble3D[2];
            values[0] = p_b.Min;
            values[1] = p_b.Max;
            // Only p_b's Min (i == 0) can raise the running Min, and only its Max (i == 1) can lower
            // the running Max.
            for (Int32 i = 0; i < values.Length; ++i)
            {
                CwDouble3D corner = values[i];

                x = corner.X;
                if (i == 0 && x > minX)
                {
                    minX = x;
                }

                if (i == 1 && x < maxX)
                {
                    maxX = x;
                }

                y = corner.Y;
                if (i == 0 && y > minY)
                {
                    minY = y;
                }


                if (i == 1 && y < maxY)
                {
                    maxY = y;
                }

                z = corner.Z;
                if (i == 0 && z > minZ)
                {
                    minZ = z;
                }

                if (i == 1 && z < maxZ)
                {
                    maxZ = z;
                }
            }

            // The result is the overlap; (0,0,0)-(2,2,2) * (1,1,1)-(3,3,3) gives (1,1,1)-(2,2,2).
            // Disjoint boxes leave Min above Max on some axis, and IsEmpty reports such a box as
            // empty.
            return new CwBox3D(new CwDouble3D(minX, minY, minZ), new CwDouble3D(maxX, maxY, maxZ));
        }
    }
}
