/*
 * Drives the point-cloud wrappers over native objects that NativeHost.Create builds from a type
 * name and starting values. NativeHost.AddItems gives enumerators and projects their items, and
 * NativeHost.Read reads a named native value back. Each test wraps the pointer, either through the
 * constructor or through Attach, and a using declaration disposes it. Setter tests check that
 * values reach the native side and come back through the getters. Enumerator tests step through
 * the items twice to check Reset, and the binary enumerator tests decode the raw record bytes.
 */
using System;
using System.Runtime.InteropServices;
using SelviZa.CloudWorx.Interface;
using SelviZa.CloudWorx.Interface.Native;
using SYRAVIK;
using Xunit;

namespace SelviZa.CloudWorx.Interface.Tests
{
    /// <summary>
    /// Carries no behaviour; tests register an instance and then check, through HandedTo, that the
    /// very same object came back from the native side.
    /// </summary>
    internal sealed class ProgressSink : ICwProgressUpdaterSink
    {
        /// <summary>
        /// The sink behind the handle that a wrapper left in the engine; the handle is then freed,
        /// as the engine frees it when it drops the callback.
        /// </summary>
        internal static object HandedTo(IntPtr native, string name)
        {
            // The stored value comes back as a boxed long and is cast to the IntPtr that
            // GCHandle.FromIntPtr needs.
            GCHandle handle = GCHandle.FromIntPtr((IntPtr)(long)NativeHost.Read(native, name));
            object target = handle.Target;
            // After Free the handle is no longer valid, so the target is read before this line.
            handle.Free();
            return target;
        }
    }

    public unsafe class PointDataTests
    {
        [Fact]
        public void ProjectSettingsAndContents()
        {
            // HasVisualPoints and PropertyTypes are given as starting values, and the project gets
            // one item; without an item, CanPickPoints would not stick (see the next test).
            IntPtr native = NativeHost.Create("CwProject", new { HasVisualPoints = true, PropertyTypes = PropertyMask.Point | PropertyMask.Color });
            NativeHost.AddItems(native, new { Name = "scan 1" });
            using ICwProject project = new ICwProject((CwInterfaceWrapper*)native);
            project.ContentsChanged = true;
            project.HidePoints = true;
            project.CanPickPoints = true;
            project.UseCyRender = true;
            ProgressSink sink = new ProgressSink();
            // Assigning the sink stores a GCHandle to it in the native ProgressCallback value,
            // which the last assertion reads back and frees.
            project.ProgressCallback = sink;
            Assert.True(project.ContentsChanged && project.HidePoints && project.CanPickPoints && project.HasVisualPoints);
            Assert.Equal(PropertyMask.Point | PropertyMask.Color, project.GetPropertyTypes());
            // UseCyRender is checked on the native object rather than through the wrapper.
            Assert.Equal(true, NativeHost.Read(native, "UseCyRender"));
            Assert.Same(sink, ProgressSink.HandedTo(native, "ProgressCallback"));
        }

        [Fact]
        public void CanPickPointsIsIgnoredOnAProjectWithoutScans()
        {
            using ICwProject project = new ICwProject((CwInterfaceWrapper*)NativeHost.Create("CwProject"));
            project.CanPickPoints = true;
            // With no items in the project the setter has no effect and the getter stays false.
            Assert.False(project.CanPickPoints);
        }

        [Fact]
        public void ProjectExCountsItsPoints()
        {
            using ICwProjectEx project = new ICwProjectEx();
            // ICwProjectEx is created empty and attached afterwards, while ICwProject takes the
            // pointer in its constructor.
            project.Attach((CwInterfaceWrapper*)NativeHost.Create("CwProjectEx", new { PointCount = 1234L, NumVisiblePoints = 1000, HasIntensity = true, HasColor = true, ContainsPceClouds = true, ContainsImpClouds = true }));
            Assert.Equal(1234L, project.GetPointCount());
            Assert.Equal(1234, project.GetNumPoints());
            Assert.Equal(1000, project.GetNumVisiblePoints());
            Assert.True(project.HasIntensity() && project.HasColor() && project.ContainsPceClouds() && project.ContainsImpClouds());
        }

        [Fact]
        public void PointCloudsScansClustersAndRecords()
        {
            // Just over int.MaxValue, so the point counts must stay long all the way to the
            // property; as an int they would overflow.
            long many = int.MaxValue + 10L;
            using ICwPointCloud cloud = new ICwPointCloud((CwInterfaceWrapper*)NativeHost.Create("CwPointCloud", new { NumberOfPoints = many, IsVisible = true, IsUnified = true }));
            using ICwScan scan = new ICwScan((CwInterfaceWrapper*)NativeHost.Create("CwScan", new { NumberOfPoints = many, IsVisible = true }));
            using ICwCluster cluster = new ICwCluster((CwInterfaceWrapper*)NativeHost.Create("CwCluster", new { PointCount = 42 }));
            using ICwPointRecord record = new ICwPointRecord((CwInterfaceWrapper*)NativeHost.Create("CwPointRecord", new { HasPoint = true, HasIntensity = true, Intensity = 0.5f, BlockId = 7 }));
            Assert.Equal(many, cloud.NumberOfPoints);
            Assert.True(cloud.IsVisible && cloud.IsUnified);
            Assert.Equal(many, scan.NumberOfPoints);
            Assert.True(scan.IsVisible);
            // IsUnified was not given for the scan, so it reads as false.
            Assert.False(scan.IsUnified);
            Assert.Equal(42, cluster.PointCount);
            Assert.True(record.HasPoint && record.HasIntensity);
            // HasColor and HasNormal were left unset and read false.
            Assert.False(record.HasColor || record.HasNormal);
            Assert.Equal(0.5f, record.Intensity);
            Assert.Equal(7, record.BlockId);
        }

        /// <summary>
        /// Builds the native type from T's name without its first letter, so ICwScanEnumerator
        /// becomes CwScanEnumerator, adds the given items and attaches the object to a new T. The
        /// caller owns the result and must dispose it.
        /// </summary>
        static T Enumerator<T>(params object[] items) where T : ICwObject, new()
        {
            IntPtr native = NativeHost.Create(typeof(T).Name.Substring(1));
            NativeHost.AddItems(native, items);
            T enumerator = new T();
            enumerator.Attach((CwInterfaceWrapper*)native);
            return enumerator;
        }

        /// <summary>
        /// Runs two passes. In each, MoveNext must answer true exactly count times and then false
        /// twice, so stepping past the end stays at the end. Reset must then bring the enumerator
        /// back to the start for the next pass.
        /// </summary>
        static void AssertSteps(int count, Func<bool> moveNext, Action reset)
        {
            for (int pass = 0; pass < 2; pass++)
            {
                for (int i = 0; i < count; i++)
                {
                    Assert.True(moveNext());
                }
                Assert.False(moveNext());
                Assert.False(moveNext());
                reset();
            }
        }

        [Fact]
        public void EnumeratorsStepThroughTheirItemsAndStartOverOnReset()
        {
            using ICwScanEnumerator scans = Enumerator<ICwScanEnumerator>(new { }, new { });
            using ICwScanWorldEnumerator worlds = Enumerator<ICwScanWorldEnumerator>(new { });
            using ICwClusterEnumerator clusters = Enumerator<ICwClusterEnumerator>(new { }, new { }, new { });
            using ICwPointEnumerator points = Enumerator<ICwPointEnumerator>(new { });
            using ICwUnifiedPointCloudEnumerator clouds = Enumerator<ICwUnifiedPointCloudEnumerator>(new { }, new { });
            using ICwCellEnumerator cells = Enumerator<ICwCellEnumerator>(new { CellSize = 0.5 }, new { CellSize = 2.0 });
            AssertSteps(2, scans.MoveNext, scans.Reset);
            AssertSteps(1, worlds.MoveNext, worlds.Reset);
            AssertSteps(3, clusters.MoveNext, clusters.Reset);
            AssertSteps(1, points.MoveNext, points.Reset);
            AssertSteps(2, clouds.MoveNext, clouds.Reset);
            AssertSteps(2, cells.MoveNext, cells.Reset);
            // The last pass ended with Reset, so two steps land on the second cell, whose CellSize
            // is 2.0.
            cells.MoveNext();
            cells.MoveNext();
            Assert.Equal(2.0, cells.CellSize);
        }

        [Fact]
        public void EnumeratorWithoutItemsAnswersFalseAtOnce()
        {
            using ICwScanEnumerator scans = Enumerator<ICwScanEnumerator>();
            // With no items the very first MoveNext answers false.
            Assert.False(scans.MoveNext());
        }

        [Fact]
        public void BinaryRecordsDecodeBackToThePointsGiven()
        {
            IntPtr native = NativeHost.Create("CwPointBinaryEnumerator", new { Properties = PropertyMask.Point | PropertyMask.Intensity });
            NativeHost.AddItems(native, new { Point = new CwDouble3D(1, 2, 3), Intensity = 0.25f }, new { Point = new CwDouble3D(4, 5, 6), Intensity = 0.75f });
            using ICwPointBinaryEnumerator points = new ICwPointBinaryEnumerator((CwInterfaceWrapper*)native);
            Assert.Equal(PropertyMask.Point | PropertyMask.Intensity, points.Properties);
            // 28 bytes: three 8-byte doubles for the point plus a 4-byte float for the intensity.
            Assert.Equal(28, points.RecordSize);

            Assert.True(points.MoveNext());
            Assert.True(points.MoveNext());
            // Current is now the second record; its point sits at offsets 0, 8 and 16 and its
            // intensity at 24.
            byte[] record = points.Current;
            Assert.Equal(points.RecordSize, record.Length);
            Assert.Equal(new[] { 4.0, 5.0, 6.0 }, new[] { BitConverter.ToDouble(record, 0), BitConverter.ToDouble(record, 8), BitConverter.ToDouble(record, 16) });
            Assert.Equal(0.75f, BitConverter.ToSingle(record, 24));
            // After the second of two records MoveNext answers false.
            Assert.False(points.MoveNext());

            points.Reset();
            // After Reset the first MoveNext lands on the first record again, whose x is 1.
            Assert.True(points.MoveNext());
            Assert.Equal(1.0, BitConverter.ToDouble(points.Current, 0));
        }

        [Fact]
        public void TwoReadsOfCurrentGiveEqualButSeparateArrays()
        {
            IntPtr native = NativeHost.Create("CwPointBinaryEnumerator", new { Properties = PropertyMask.Color });
            NativeHost.AddItems(native, new { Color = 0x00FF00 });
            using ICwPointBinaryEnumerator points = new ICwPointBinaryEnumerator((CwInterfaceWrapper*)native);
            points.MoveNext();
            byte[] first = points.Current;
            byte[] second = points.Current;
            Assert.Equal(first, second);
            // Each read of Current gives a new array, so a caller can keep or change one without
            // touching the next.
            Assert.NotSame(first, second);
            // With only Color in the mask the record holds just the color, as an int at offset 0.
            Assert.Equal(0x00FF00, BitConverter.ToInt32(first, 0));
        }

        [Fact]
        public void QueryConstraintSettings()
        {
            using ICwQueryConstraint query = new ICwQueryConstraint((CwInterfaceWrapper*)NativeHost.Create("CwQueryConstraint"));
            // Each setter writes to the native query and each getter reads the value back.
            query.CountLimit = 1000;
            query.CacheOnly = true;
            query.MinSpacing = 0.01;
            query.DensityReductionLevel = 3;
            query.VisibleOnly = true;
            Assert.Equal(1000, query.CountLimit);
            Assert.True(query.CacheOnly && query.VisibleOnly);
            Assert.Equal(0.01, query.MinSpacing);
            Assert.Equal(3, query.DensityReductionLevel);
        }
    }
}
