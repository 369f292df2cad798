/*
 * Covers the view-side wrappers: cameras, view settings, views, clipping shapes and groups, the
 * clash tool, layers, user coordinate systems and the progress monitor. Each test builds native
 * objects through NativeHost.Create, sets properties through the wrapper and reads them back.
 * Where a wrapper only forwards a call, the test checks the native object's "Calls" list for it.
 * The progress monitor tests also hand a sink across and time WaitOne against a running task that
 * another thread cancels.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelviZa.CloudWorx.Interface;
using SYRAVIK;
using Xunit;

namespace SelviZa.CloudWorx.Interface.Tests
{
    public unsafe class ViewAndToolTests
    {
        /// <summary>
        /// Casts the new native object to CwInterfaceWrapper, the pointer type most wrappers here
        /// take.
        /// </summary>
        static CwInterfaceWrapper* Native(string type, object values = null)
        {
            return (CwInterfaceWrapper*)NativeHost.Create(type, values);
        }

        [Fact]
        public void CamerasViewSettingsAndViews()
        {
            using ICwCamera camera = new ICwCamera(Native("CwCamera"));
            camera.IsOrthographic = true;
            camera.HasNearClip = true;
            camera.HasFarClip = true;
            // The arguments are field of view, image height, near clip and far clip, in that
            // order, as the read-back below shows.
            camera.SetCameraProjection(90.0, 200.0, 1.0, 500.0);
            Assert.True(camera.IsOrthographic && camera.HasNearClip && camera.HasFarClip);
            Assert.Equal(new[] { 90.0, 200.0, 1.0, 500.0 }, new[] { camera.FieldOfView, camera.ImageHeight, camera.NearClip, camera.FarClip });
            // Each of the four values can then be changed on its own.
            camera.FieldOfView = 45.0;
            camera.ImageHeight = 100.0;
            camera.NearClip = 2.0;
            camera.FarClip = 50.0;
            Assert.Equal(new[] { 45.0, 100.0, 2.0, 50.0 }, new[] { camera.FieldOfView, camera.ImageHeight, camera.NearClip, camera.FarClip });

            using ICwViewCamera viewCamera = new ICwViewCamera();
            viewCamera.Attach(Native("CwViewCamera"));
            viewCamera.Width = 10;
            viewCamera.Height = 20;
            viewCamera.ScalePolicy = ScalingPolicy.KeepWidth;
            Assert.Equal((10, 20, ScalingPolicy.KeepWidth), (viewCamera.Width, viewCamera.Height, viewCamera.ScalePolicy));

            using ICwViewSettings settings = new ICwViewSettings(Native("CwViewSettings"));
            settings.DensityControlLevel = 2;
            settings.MinimumSpacing = 0.5;
            settings.UseColorMappingOverride = true;
            settings.DisplayLimit = 1000;
            settings.DynamicDisplayLimit = 500;
            Assert.Equal((2, 0.5, true, 1000, 500), (settings.DensityControlLevel, settings.MinimumSpacing, settings.UseColorMappingOverride, settings.DisplayLimit, settings.DynamicDisplayLimit));

            IntPtr native = NativeHost.Create("CwView");
            using ICwView view = new ICwView((CwInterfaceWrapper*)native);
            view.BeginViewChange();
            view.ForceRegenerate();
            view.EndViewChange();
            // The view records each forwarded call, in the order made.
            Assert.Equal(new List<object> { "BeginViewChange", "ForceRegenerate", "EndViewChange" }, NativeHost.Read(native, "Calls"));
        }

        [Fact]
        public void FocalLengthAndAspectRatioFollowFromTheirInputs()
        {
            using ICwViewCamera camera = new ICwViewCamera();
            camera.Attach(Native("CwViewCamera"));
            camera.SetCameraProjection(90.0, 200.0, 1.0, 500.0);
            camera.SetViewport(1920, 1080);
            // Half the image height over tan of half the field of view: 100 / tan(45°) = 100,
            // compared to nine decimals.
            Assert.Equal(100.0, camera.FocalLength, 9);
            // Aspect ratio is viewport width over height, 1920 / 1080.
            Assert.Equal(1920.0 / 1080.0, camera.AspectRatio);
            camera.FieldOfView = 60.0;
            // At 60 degrees, tan(30°) = 1/sqrt(3), so the focal length grows to 100 * sqrt(3) with
            // the image height unchanged.
            Assert.Equal(100.0 * Math.Sqrt(3.0), camera.FocalLength, 9);
        }

        [Fact]
        public void ClippingShapesAnswerTheShapeTheHostGave()
        {
            using ICwClipPlanes planes = new ICwClipPlanes();
            planes.Attach(Native("CwClipPlanes", new { NumPlane = 6 }));
            using ICwCircularFence fence = new ICwCircularFence();
            fence.Attach(Native("CwCircularFence", new { VertexCount = 32, Radius = 1.5 }));
            using ICwHalfSpace halfSpace = new ICwHalfSpace();
            halfSpace.Attach(Native("CwHalfSpace", new { Distance = 3.0 }));
            using ICwSlice slice = new ICwSlice();
            slice.Attach(Native("CwSlice", new { MinDistance = 1.0, MaxDistance = 2.0 }));
            using ICwPickRay ray = new ICwPickRay();
            ray.Attach(Native("CwPickRay", new { Aperture = 0.1, IsPerspective = true, NearClip = 0.5, FarClip = 99.0 }));
            using ICwLimitBox box = new ICwLimitBox();
            box.Attach(Native("CwLimitBox"));
            using ICwClipping clipping = new ICwClipping(Native("CwClipping"));

            // Each getter answers the starting value given when its native object was built.
            Assert.Equal((6, 32, 1.5, 3.0), (planes.NumPlane, fence.VertexCount, fence.Radius, halfSpace.Distance));
            Assert.Equal((1.0, 2.0), (slice.MinDistance, slice.MaxDistance));
            Assert.Equal((0.1, true, 0.5, 99.0), (ray.Aperture, ray.IsPerspective, ray.NearClip, ray.FarClip));
            Assert.NotEqual(0, box.GetHashCode());
            Assert.NotEqual(0, clipping.GetHashCode());
        }

        [Fact]
        public void ClippingGroupDeleteAtMovesTheLaterFlagsUp()
        {
            IntPtr native = NativeHost.Create("CwClippingGroup");
            // Three clipping entries, whose enable and inverse flags all start false.
            NativeHost.AddItems(native, new { }, new { }, new { });
            using ICwClippingGroup group = new ICwClippingGroup((CwInterfaceWrapper*)native);
            group.BeginModification();
            group.SetEnable(1, true);
            group.SetInverse(2, true);
            Assert.True(group.GetEnable(1) && group.GetInverse(2));
            Assert.False(group.GetEnable(0) || group.GetInverse(1));

            // Deleting entry 0 shifts the rest down: the enable flag at 1 moves to 0, and the
            // inverse flag at 2 moves to 1.
            group.DeleteAt(0);
            Assert.Equal(2, group.Count);
            Assert.True(group.GetEnable(0) && group.GetInverse(1));
            Assert.False(group.GetInverse(0) || group.GetEnable(1));
            group.Clear();
            group.EndModification();
            Assert.Equal(0, group.Count);
            // Only the begin and end calls appear in the list; setting flags, deleting and
            // clearing add no entry.
            Assert.Equal(new List<object> { "BeginModification", "EndModification" }, NativeHost.Read(native, "Calls"));
        }

        [Fact]
        public void ClashToolStartsAtItsDefaultsAndKeepsItsSettings()
        {
            IntPtr native = NativeHost.Create("CwClashTool");
            using ICwClashTool tool = new ICwClashTool((CwInterfaceWrapper*)native);
            // A new tool answers these defaults, and the native SourcePoints value starts at 2.
            Assert.Equal((0.05, 0.0, 1.0), (tool.MinTolerance, tool.DistanceThreshold, tool.DensityThreshold));
            Assert.Equal(2, NativeHost.Read(native, "SourcePoints"));

            tool.MinTolerance = 0.1;
            tool.DistanceThreshold = 0.2;
            tool.DensityThreshold = 3.0;
            tool.InterferingPointMode = 1;
            tool.HideOriginalPoints = true;
            // SetSourcePoints writes to the native SourcePoints value, which the second Read
            // checks.
            tool.SetSourcePoints(3);
            Assert.Equal((0.1, 0.2, 3.0, 1, true), (tool.MinTolerance, tool.DistanceThreshold, tool.DensityThreshold, tool.InterferingPointMode, tool.HideOriginalPoints));
            Assert.Equal(3, NativeHost.Read(native, "SourcePoints"));

            using ICwClashResult result = new ICwClashResult(Native("CwClashResult", new { IsInterfering = true, NumberInterferingPoints = 12 }));
            Assert.True(result.IsInterfering);
            Assert.Equal(12, result.NumberInterferingPoints);
        }

        [Fact]
        public void LayersAndTheirManager()
        {
            IntPtr native = NativeHost.Create("CwLayerManager", new { Current = 1 });
            NativeHost.AddItems(native, new { }, new { });
            using ICwLayerManager manager = new ICwLayerManager((CwInterfaceWrapper*)native);
            // Count is the number of items added; Current is the starting value 1.
            Assert.Equal((2, 1), (manager.Count, manager.Current));

            using ICwLayer layer = new ICwLayer(Native("CwLayer", new { LayerId = 4, IsFrozen = true }));
            // IsFrozen comes from the starting value; visibility, selectability and color override
            // are set here.
            layer.IsVisible = true;
            layer.IsSelectable = true;
            layer.UseColorOverride = true;
            Assert.Equal((4, true, true, true, true), (layer.LayerId, layer.IsFrozen, layer.IsVisible, layer.IsSelectable, layer.UseColorOverride));
        }

        [Fact]
        public void UserCoordinateSystems()
        {
            IntPtr native = NativeHost.Create("CwUcsManager");
            NativeHost.AddItems(native, new { }, new { }, new { });
            using ICwUcsManager manager = new ICwUcsManager((CwInterfaceWrapper*)native);
            manager.Current = 2;
            Assert.Equal((3, 2), (manager.Count, manager.Current));
            // DeleteAt removes one of the three entries, and Clear removes the rest.
            manager.DeleteAt(0);
            Assert.Equal(2, manager.Count);
            manager.Clear();
            Assert.Equal(0, manager.Count);
            using ICwUcs ucs = new ICwUcs(Native("CwUcs"));
            Assert.NotEqual(0, ucs.GetHashCode());
        }

        [Fact]
        public void ProgressMonitorAnswersTheTasksState()
        {
            // The task is already Completed with all of it done, so WaitOne(0) answers true at
            // once.
            IntPtr native = NativeHost.Create("CwProgressMonitor", new { State = ProgressState.Completed, FractionDone = 1.0 });
            using ICwProgressMonitor monitor = new ICwProgressMonitor((CwInterfaceWrapper*)native);
            ProgressSink sink = new ProgressSink();
            // RegisterCallback stores a GCHandle to the sink in the native Callback value;
            // HandedTo reads it and frees it at the end.
            monitor.RegisterCallback(sink);
            Assert.Equal(ProgressState.Completed, monitor.GetState());
            Assert.Equal(1.0, monitor.GetFractionDone());
            Assert.True(monitor.WaitOne(0));
            Assert.Same(sink, ProgressSink.HandedTo(native, "Callback"));
        }

        [Fact]
        public void WaitOneTimesOutOnARunningTaskAndEndsOnCancel()
        {
            using ICwProgressMonitor monitor = new ICwProgressMonitor(Native("CwProgressMonitor", new { State = ProgressState.Running, FractionDone = 0.5 }));
            // While the task is Running, WaitOne gives up after 50 ms and answers false.
            Assert.False(monitor.WaitOne(50));
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            // A second wait runs on another thread with a ten-second limit. Cancel, made after
            // about 50 ms, must end it with true, well within the limit (checked as under five
            // seconds).
            Task<bool> waiting = Task.Run(() => monitor.WaitOne(10000));
            Task.Delay(50).Wait();
            monitor.Cancel();
            Assert.True(waiting.Result);
            Assert.True(watch.ElapsedMilliseconds < 5000);
            // Cancel leaves the task in the Cancelled state.
            Assert.Equal(ProgressState.Cancelled, monitor.GetState());
        }
    }
}
