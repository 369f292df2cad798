/*
 * Checks the vector, box, quaternion and rigid-transform value types against hand-worked numbers.
 * Each test builds its own values and uses exact equality where the arithmetic is exact.
 * AssertNear is used where square roots or normalization make results inexact. No native objects
 * are created here.
 */
using SelviZa.CloudWorx.Interface;
using Xunit;

// The engine stand-in is one store for the whole process: tests that count its objects or end
// its session must not run beside others.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelviZa.CloudWorx.Interface.Tests
{
    public class MathTests
    {
        /// <summary>
        /// Builds a cube whose min and max corners repeat one value on all three axes, so Box(0,
        /// 10) spans 0 to 10 in x, y and z.
        /// </summary>
        static CwBox3D Box(double min, double max)
        {
            return new CwBox3D(new CwDouble3D(min, min, min), new CwDouble3D(max, max, max));
        }

        [Fact]
        public void VectorAndBoxMath()
        {
            CwDouble3D a = new CwDouble3D(1, 2, 3);
            CwDouble3D b = new CwDouble3D(4, 5, 6);
            // 1*4 + 2*5 + 3*6 = 32.
            Assert.Equal(32, a.Dot(b));
            // (2*6 - 3*5, 3*4 - 1*6, 1*5 - 2*4) = (-3, 6, -3).
            Assert.True(a.Cross(b) == new CwDouble3D(-3, 6, -3));
            // Both sides are (5, 7, 9); the right side checks the scalar-times-vector operator.
            Assert.True(a + b == 2.0 * new CwDouble3D(2.5, 3.5, 4.5));
            Assert.True(-a + a == new CwDouble3D());
            Assert.True((-a + a).IsZeroLength);
            Assert.Equal(5, new CwDouble3D(3, 4, 0).Length);
            // The indexer is zero-based, so index 2 is z.
            Assert.Equal(3, a[2]);
            Assert.Equal("1,2,3", a.ToString());

            CwBox3D box = new CwBox3D(new CwDouble3D(0, 0, 0), new CwDouble3D(2, 4, 6));
            // The center of (0,0,0)-(2,4,6) is the midpoint (1,2,3), which is a; b at (4,5,6) lies
            // outside the box.
            Assert.True(box.Center == a);
            Assert.True(box.Contains(a));
            Assert.False(box.Contains(b));
            Assert.Equal(new CwDouble3D(2, 4, 6).Length, box.Diagonal);
        }

        [Fact]
        public void VectorCompareOrdersXThenYThenZ()
        {
            // X decides first: 1 < 2 gives -1 even though y and z of the first vector are larger.
            Assert.Equal(-1, CwDouble3D.Compare(new CwDouble3D(1, 9, 9), new CwDouble3D(2, 0, 0)));
            Assert.Equal(1, CwDouble3D.Compare(new CwDouble3D(1, 2, 9), new CwDouble3D(1, 2, 3)));
            Assert.Equal(0, CwDouble3D.Compare(new CwDouble3D(1, 2, 3), new CwDouble3D(1, 2, 3)));
        }

        [Fact]
        public void BoxUnionAndIntersectionWithAnEmptyBox()
        {
            // A default box is empty; it leaves the other box unchanged under union (+) and
            // empties it under intersection (*).
            CwBox3D empty = new CwBox3D();
            CwBox3D box = Box(0, 10);
            Assert.True(empty.IsEmpty);
            Assert.Equal(box, box + empty);
            Assert.Equal(box, empty + box);
            Assert.True((box * empty).IsEmpty);
            Assert.True((empty * box).IsEmpty);
        }

        [Fact]
        public void BoxUnionAndIntersectionOfOverlappingBoxes()
        {
            // Union of 0..10 and 5..20 spans 0..20.
            CwBox3D union = Box(0, 10) + Box(5, 20);
            Assert.True(union.Min == Box(0, 20).Min && union.Max == Box(0, 20).Max);

            CwBox3D inner = Box(0, 10) * Box(2, 5);
            Assert.True(inner.Min == Box(2, 5).Min && inner.Max == Box(2, 5).Max);
            // Disjoint boxes 0..1 and 2..3 intersect to an empty box.
            Assert.True((Box(0, 1) * Box(2, 3)).IsEmpty);
        }

        [Fact]
        public void RotationsAndRigidTransforms()
        {
            // With z = w = sqrt(0.5) this is a unit quaternion turning a quarter about z, taking
            // (1,0,0) to (0,1,0).
            CwQuat4D quarterTurnZ = new CwQuat4D(0, 0, System.Math.Sqrt(0.5), System.Math.Sqrt(0.5));
            CwRigidTxf txf = new CwRigidTxf(new CwDouble3D(10, 0, 0), quarterTurnZ);
            AssertNear(new CwDouble3D(0, 1, 0), quarterTurnZ.Rotate(new CwDouble3D(1, 0, 0)));
            // The point is rotated first and then translated: (0,1,0) + (10,0,0) = (10,1,0).
            AssertNear(new CwDouble3D(10, 1, 0), txf.Transform(new CwDouble3D(1, 0, 0)));
            Assert.True(CwRigidTxf.Identity.IsIdentity);
            // The translation is printed first, then the quaternion with its last component after
            // a caret, rounded to eight decimals.
            Assert.Equal("T(10,0,0) R(0,0,0.70710678^0.70710678)", txf.ToString());
        }

        [Fact]
        public void RotationAndItsInverseGiveThePointBack()
        {
            // The quaternion is normalized first, so the round trip through Inverse must return
            // the point.
            CwQuat4D rotation = new CwQuat4D(1, 2, 3, 4).UnitVector();
            CwDouble3D point = new CwDouble3D(3, -1, 2);
            AssertNear(point, rotation.Inverse.Rotate(rotation.Rotate(point)));

            CwRigidTxf txf = new CwRigidTxf(new CwDouble3D(1, 2, 3), rotation);
            AssertNear(point, txf.Inverse().Transform(txf.Transform(point)));
        }

        [Fact]
        public void ComposingTwoTransformsAppliesTheRightOneFirst()
        {
            CwRigidTxf a = new CwRigidTxf(new CwDouble3D(1, 2, 3), new CwQuat4D(1, 2, 3, 4).UnitVector());
            CwRigidTxf b = new CwRigidTxf(new CwDouble3D(-4, 0, 5), new CwQuat4D(0, 1, 0, 1).UnitVector());
            CwDouble3D point = new CwDouble3D(3, -1, 2);
            // a * b must equal applying b first and then a.
            AssertNear(a.Transform(b.Transform(point)), (a * b).Transform(point));
        }

        static void AssertNear(CwDouble3D expected, CwDouble3D actual)
        {
            // Takes the difference as expected + -actual and passes when its length is under 1e-9;
            // on failure both vectors are printed through ToString.
            Assert.True((expected + -actual).Length < 1e-9, $"expected {expected}, got {actual}");
        }
    }
}
