/*
 * Two value types that hold integer vertex indexes for a line segment and a triangle.
 */
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
    public struct ICwLineSegment
    {

	    public ICwLineSegment(int v1, int v2)
	    {
            Vertex1 = (v1);
            Vertex2 = (v2);
        }

        public int Vertex1, Vertex2;
        /// <summary>
        /// Any index other than 0 returns Vertex2, so Vertex(1) and Vertex(7) both give Vertex2.
        /// </summary>
        public int Vertex(int index) { return (index == 0 ? Vertex1 : Vertex2); }
	}

    public struct ICwTriFace
    {
        public int Vertex1, Vertex2, Vertex3;

	    public ICwTriFace(int v1, int v2, int v3)
	    {
            Vertex1 = (v1);
            Vertex2 = (v2);
            Vertex3 = (v3);
        }

        /// <summary>
        /// Indexes other than 0 and 1, negatives included, return Vertex3; Vertex(-1) gives
        /// Vertex3.
        /// </summary>
        public int Vertex(int index) { return (index == 0 ? Vertex1 : (index == 1 ? Vertex2 : Vertex3)); }
    }
}
