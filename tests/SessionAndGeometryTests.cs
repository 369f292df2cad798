/*
 * Covers the session lifetime, the geometry wrappers (line and triangle strips, tesselations,
 * callout text and hit objects), the import and export scale settings, and the factory names and
 * ids. Native objects come from NativeHost.Create, and NativeHost.ObjectCount tells how many are
 * still alive; the shutdown and hit-object tests use it to see releases. Some wrappers take their
 * pointer in the constructor; others are created empty and attached afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelviZa.CloudWorx.Interface;
using SelviZa.CloudWorx.Interface.Coe;
using SYRAVIK;
using Xunit;

namespace SelviZa.CloudWorx.Interface.Tests
{
    public unsafe class SessionAndGeometryTests
    {
        /// <summary>
        /// Casts the new native object to CwRefCountable, the pointer type that Attach takes for
        /// the geometry wrappers.
        /// </summary>
        static CwRefCountable* Native(string type, object values = null)
        {
            return (CwRefCountable*)NativeHost.Create(type, values);
        }

        [Fact]
        public void ShutdownReleasesEveryObjectAndLaterDisposeReleasesNothing()
        {
            ICwSession session = new ICwSession((CwInterfaceWrapper*)NativeHost.Create("CwSession"));
            ICwCamera camera = new ICwCamera((CwInterfaceWrapper*)NativeHost.Create("CwCamera"));
            ICwLineStrip strip = new ICwLineStrip();
            strip.Attach(Native("CwLineStrip"));
            // Shutdown releases every native object still alive, including the camera and strip,
            // which were never disposed.
            session.Shutdown();
            Assert.Equal(0, NativeHost.ObjectCount);

            // Disposing the wrappers after shutdown must not release anything a second time, so
            // the count stays at zero.
            session.Dispose();
            camera.Dispose();
            strip.Dispose();
            Assert.Equal(0, NativeHost.ObjectCount);
            // Shutdown on a session that has already been disposed throws.
            Assert.Throws<InvalidOperationException>(() => session.Shutdown());
        }

        [Fact]
        public void StripsAndTesselations()
        {
            using ICwLineStrip line = new ICwLineStrip();
            line.Attach(Native("CwLineStrip"));
            using ICwTriStrip tri = new ICwTriStrip();
            tri.Attach(Native("CwTriStrip", new { IsFan = true }));
            // The same four vertices go into both strips.
            foreach (int vertex in new[] { 7, 8, 9, 10 })
            {
                line.AddVertex(vertex);
                tri.AddVertex(vertex);
            }
            // Four vertices make three lines, one for each adjacent pair; Vertex(2) and the
            // indexer both answer the vertex at index 2, which is 9.
            Assert.Equal((3, 9, 9), (line.LineCount, line.Vertex(2), line[2]));
            // Four vertices make n - 2 = 2 faces; index 3 holds 10, and IsFan comes from the
            // starting value.
            Assert.Equal((2, 10, 10, true), (tri.FaceCount, tri.GetVertex(3), tri[3], tri.IsFan));

            IntPtr native = NativeHost.Create("CwTriTesselation");
            using ICwTriTesselation tesselation = new ICwTriTesselation();
            tesselation.Attach((CwRefCountable*)native);
            tesselation.AddPoint(4);
            tesselation.AddSegment(1, 2);
            tesselation.AddFace(1, 2, 3);
            tesselation.OneSided = true;
            Assert.True(tesselation.OneSided);
            // AddPoint, AddSegment and AddFace land in native lists; segments and faces are stored
            // as ICwLineSegment and ICwTriFace records.
            Assert.Equal(new List<object> { 4 }, NativeHost.Read(native, "Points"));
            ICwLineSegment segment = (ICwLineSegment)((List<object>)NativeHost.Read(native, "Segments")).Single();
            ICwTriFace face = (ICwTriFace)((List<object>)NativeHost.Read(native, "Faces")).Single();
            Assert.Equal((1, 2), (segment.Vertex(0), segment.Vertex(1)));
            Assert.Equal((1, 2, 3), (face.Vertex(0), face.Vertex(1), face.Vertex(2)));

            using ICwGeomObjInfo info = new ICwGeomObjInfo();
            info.Attach(Native("CwGeometricObjInfo", new { ColorCode = 5 }));
            Assert.Equal(5, info.GetColorCode());
        }

        [Fact]
        public void StripCountsBelowTwoAndThreeVertices()
        {
            using ICwLineStrip line = new ICwLineStrip();
            line.Attach(Native("CwLineStrip"));
            using ICwTriStrip tri = new ICwTriStrip();
            tri.Attach(Native("CwTriStrip"));
            // The counts never go negative: no vertices, one for a line strip or two for a tri
            // strip all give zero.
            Assert.Equal((0, 0), (line.LineCount, tri.FaceCount));
            line.AddVertex(1);
            tri.AddVertex(1);
            tri.AddVertex(2);
            Assert.Equal((0, 0), (line.LineCount, tri.FaceCount));
        }

        [Fact]
        public void CalloutTextIsEmptyOnlyWithoutText()
        {
            using ICwCalloutText empty = new ICwCalloutText();
            empty.Attach(Native("CwCalloutText", new { Text = "" }));
            using ICwCalloutText text = new ICwCalloutText();
            text.Attach(Native("CwCalloutText", new { Text = "pipe 12" }));
            // IsEmpty is true for a text of length zero and false once there is text.
            Assert.True(empty.IsEmpty());
            Assert.False(text.IsEmpty());
        }

        [Fact]
        public void GeometryIndexRecordsAnswerTheirLastVertexForOtherIndexes()
        {
            // An index outside the record answers its last vertex: 5 on a segment gives 2, and -1
            // on a face gives 3.
            Assert.Equal(2, new ICwLineSegment(1, 2).Vertex(5));
            Assert.Equal(3, new ICwTriFace(1, 2, 3).Vertex(-1));
        }

        [Fact]
        public void NewHitIsEmpty()
        {
            using ICwHitObject hit = new ICwHitObject();
            // A hit created without a native object has SOT_NONE as its type and no hit.
            Assert.Equal(ICwHitObject.SnapObjectType.SOT_NONE, hit.ObjectType);
            Assert.False(hit.HasHit());
        }

        [Fact]
        public void CopiedHitOutlivesItsSourceAndFreesItsBlock()
        {
            // The test expects ObjectType 3 to read back as SOT_EDGE.
            IntPtr native = NativeHost.Create("CwHitObject", new { ObjectType = 3, HasHit = true, HasDirection = true });
            ICwHitObject engineHit = new ICwHitObject();
            engineHit.Attach((void*)native);
            // This constructor keeps a block of its own, so the copy still answers after engineHit
            // is disposed.
            ICwHitObject copy = new ICwHitObject((CwHitObject*)native);
            engineHit.Dispose();

            Assert.Equal(ICwHitObject.SnapObjectType.SOT_EDGE, copy.ObjectType);
            Assert.True(copy.HasHit() && copy.HasDirection());
            // The copy holds exactly one native object, so disposing it lowers the count by one.
            int held = NativeHost.ObjectCount;
            copy.Dispose();
            Assert.Equal(held - 1, NativeHost.ObjectCount);
        }

        [Fact]
        public void ImportAndExportScale()
        {
            using ICwImportCoe import = new ICwImportCoe();
            import.Attach((void*)NativeHost.Create("CwImportCoe"));
            using ICwExportCoe export = new ICwExportCoe();
            export.Attach((void*)NativeHost.Create("CwExportCoe"));
            import.Scale = 0.001;
            export.Scale = 1000.0;
            Assert.Equal((0.001, 1000.0), (import.Scale, export.Scale));
        }

        [Fact]
        public void EveryFactoryHasANameAndAnIdOfItsOwn()
        {
            ICwFactory[] factories = { new ICwProjectFactory(), new ICwViewFactory(), new ICwClashFactory(), new ICwColorMappingFactory(), new ICwFittingFactory(), new ICwTruSpaceFactory(), new ICwStorageBrowserFactory(), new ICwSmartPickFactory() };
            Assert.Equal(new[] { "Project", "View", "Clash", "ColorMap", "Fitting", "TruSpace", "StorageBrowser", "SmartPick" }, factories.Select(factory => factory.Name));
            // Id is a static method on each factory type, found and called by reflection.
            // ICwFactory.Id() is appended, so the base id must also differ from every factory's
            // id.
            int[] ids = factories.Select(factory => (int)factory.GetType().GetMethod("Id").Invoke(null, null)).Append(ICwFactory.Id()).ToArray();
            // The length stays the same after Distinct only if no two ids match.
            Assert.Equal(ids.Length, ids.Distinct().Count());
        }
    }
}
