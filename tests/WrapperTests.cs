/*
 * Tests for the wrappers around native engine objects: attaching, hashing, releasing and
 * finalizing, all checked against NativeHost.ObjectCount. Each test first reads a settled baseline
 * with SettledCount, so finalizers left over from earlier tests cannot change the count while a
 * test runs. The test then compares the count after creating and disposing wrappers. A reflection
 * test checks that every exported type with a static Id returns a distinct value.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using SelviZa.CloudWorx.Interface;
using SelviZa.CloudWorx.Interface.Coe;
using SYRAVIK;
using Xunit;

namespace SelviZa.CloudWorx.Interface.Tests
{
    public unsafe class WrapperTests
    {
        /// <summary>
        /// The engine's object count once no finalizer of an earlier test is pending.
        /// </summary>
        internal static int SettledCount()
        {
            // Collecting and then waiting lets the finalizers of abandoned wrappers release their
            // objects before the count is read; without the wait the baseline could drop in the
            // middle of a test.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return NativeHost.ObjectCount;
        }

        [Fact]
        public void WrapperAttachesHashesAndReleasesItsObject()
        {
            int before = SettledCount();
            IntPtr camera = NativeHost.Create("CwCamera");
            ICwCamera wrapper = new ICwCamera((CwInterfaceWrapper*)camera);
            Assert.True(wrapper.Get() == (CwInterfaceWrapper*)camera);
            // The hash code is the held pointer cast to int.
            Assert.Equal((int)camera, wrapper.GetHashCode());
            ICwObject created = ICwObject.CreateObject((CwInterfaceWrapper*)NativeHost.Create("CwNode"));
            // The count rises by two: one object comes through the constructor and one through
            // CreateObject.
            Assert.Equal(before + 2, NativeHost.ObjectCount);

            wrapper.Dispose();
            created.Dispose();
            Assert.Equal(before, NativeHost.ObjectCount);
            // A hash of 0 after Dispose shows the wrapper no longer holds a pointer.
            Assert.Equal(0, wrapper.GetHashCode());
        }

        [Fact]
        public void EveryKindOfWrapperDisposedTwiceReleasesOnce()
        {
            int before = SettledCount();
            ICwLineStrip strip = new ICwLineStrip();
            strip.Attach((CwRefCountable*)NativeHost.Create("CwLineStrip"));
            ICwImportCoe import = new ICwImportCoe();
            import.Attach((void*)NativeHost.Create("CwImportCoe"));
            ICwProject project = new ICwProject((CwInterfaceWrapper*)NativeHost.Create("CwProject"));
            IDisposable[] wrappers = { strip, import, project };
            Assert.Equal(before + 3, NativeHost.ObjectCount);

            foreach (IDisposable wrapper in wrappers)
            {
                wrapper.Dispose();
                // The second Dispose must not release again, so the count returns to the baseline
                // and goes no lower.
                wrapper.Dispose();
            }
            Assert.Equal(before, NativeHost.ObjectCount);
            // Reading a property of a disposed wrapper throws instead of using a released object.
            Assert.Throws<InvalidOperationException>(() => project.HidePoints);
        }

        [Fact]
        public void AttachReleasesTheObjectAlreadyHeld()
        {
            int before = SettledCount();
            ICwViewCamera camera = new ICwViewCamera();
            camera.Attach((CwInterfaceWrapper*)NativeHost.Create("CwViewCamera", new { Width = 1 }));
            // Each second Attach releases the first object, so the count is before + 3 and not
            // before + 5.
            camera.Attach((CwInterfaceWrapper*)NativeHost.Create("CwViewCamera", new { Width = 2 }));
            ICwTriStrip strip = new ICwTriStrip();
            strip.Attach((CwRefCountable*)NativeHost.Create("CwTriStrip"));
            strip.Attach((CwRefCountable*)NativeHost.Create("CwTriStrip"));
            ICwImportCoe import = new ICwImportCoe();
            import.Attach((void*)NativeHost.Create("CwImportCoe"));
            Assert.Equal(before + 3, NativeHost.ObjectCount);

            // Attaching the object a wrapper already holds keeps it.
            camera.Attach(camera.Get());
            strip.Attach(strip.Get());
            import.Attach(import.Get());
            Assert.Equal(before + 3, NativeHost.ObjectCount);
            // Width 2 confirms the camera still holds the object from the second Attach.
            Assert.Equal(2, camera.Width);
            camera.Dispose();
            strip.Dispose();
            import.Dispose();
            Assert.Equal(before, NativeHost.ObjectCount);
        }

        /// <summary>
        /// NoInlining keeps the new wrappers inside this frame, so nothing in the test still
        /// reaches them once it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void AbandonWrappers()
        {
            new ICwScan((CwInterfaceWrapper*)NativeHost.Create("CwScan"));
            new ICwLineStrip().Attach((CwRefCountable*)NativeHost.Create("CwLineStrip"));
            // This wrapper holds no object, so its finalizer must release nothing.
            new ICwHitObject();
        }

        [Fact]
        public void FinalizerReleasesAnUndisposedWrappersObject()
        {
            int before = SettledCount();
            AbandonWrappers();
            // The count only matches the baseline if the finalizers released both objects.
            Assert.Equal(before, SettledCount());
        }

        [Fact]
        public void EveryInterfaceHasAnIdOfItsOwn()
        {
            // DeclaredOnly with Type.EmptyTypes picks only a parameterless static Id declared on
            // the type itself.
            MethodInfo[] ids = typeof(ICwObject).Assembly.GetExportedTypes()
                .Select(type => type.GetMethod("Id", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, Type.EmptyTypes))
                .Where(method => method != null).ToArray();
            int[] values = ids.Select(method => (int)method.Invoke(null, null)).ToArray();
            Assert.Equal(81, ids.Length);
            // The distinct count equals the length only when no two Ids share a value.
            Assert.Equal(values.Length, values.Distinct().Count());
        }
    }
}
