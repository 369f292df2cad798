/*
 * Wraps native geometry and hit-test objects for managed callers. Each class takes the pointer its
 * base returns from Get(), casts it to its own SYRAVIK type, and passes it with the caller's
 * arguments to a Module1 function, returning that function's result unchanged.
 * ICwHitObject.ObjectType is the exception: it reads the native memory directly. Most calls end
 * with GC.KeepAlive(this), so the wrapper stays reachable until the native call returns.
 * ICwHitObject alone creates its own native object, in an 80-byte block, and unwinds base state if
 * creation fails. The tesselation wrappers form a chain, with the triangle one adding faces and a
 * one-sided flag to points and segments.
 */
namespace SelviZa.CloudWorx.Interface
{
    using System;
    using System.Diagnostics.Contracts;
    using System.Reflection;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using std;

    public class ICwLineStrip : IRefCountedWrapper
    {
        /// <summary>
        /// Gives the same pointer as Get(), typed as CwLineStrip, without a native call. This()
        /// does not call GC.KeepAlive, so the caller must keep the wrapper alive while using the
        /// pointer.
        /// </summary>
        public unsafe SYRAVIK.CwLineStrip* This()
        {
            return (SYRAVIK.CwLineStrip*) this.Get();
        }

        public unsafe int LineCount
        {
            get
            {
                // Asks vl on every access; nothing is cached on the managed side.
                int result = Module1.vl((SYRAVIK.CwLineStrip*) this.Get());
                // Keeps the wrapper reachable until vl has returned, so it cannot be collected
                // while the raw pointer from Get() is still in use.
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int this[int index]
        {
            get
            {
                // index goes to vm with no range check. Vertex(index) makes the identical call, so
                // both return the same value.
                int result = Module1.vm((SYRAVIK.CwLineStrip*) this.Get(), index);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int Vertex(int index)
        {
            int result = Module1.vm((SYRAVIK.CwLineStrip*) this.Get(), index);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void AddVertex(int vertex)
        {
            // vertex is passed to ams as given, with no check against LineCount.
            Module1.ams((SYRAVIK.CwLineStrip*) this.Get(), vertex);
        }
    }

    public class ICwTriStrip : IRefCountedWrapper
    {
        /// <summary>
        /// Typed view of the Get() pointer as a CwTriStrip; no native call is made.
        /// </summary>
        public unsafe SYRAVIK.CwTriStrip* This()
        {
            return (SYRAVIK.CwTriStrip*) this.Get();
        }

        public unsafe int FaceCount
        {
            get
            {
                int result = Module1.vn((SYRAVIK.CwTriStrip*) this.Get());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsFan
        {
            // MarshalAs U1 declares the bool as a single byte at the interop boundary, not a
            // four-byte BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.vo((SYRAVIK.CwTriStrip*) this.Get());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int this[int index]
        {
            get
            {
                // The index goes to vp unchecked. GetVertex(index) makes the same call, so the two
                // always agree.
                int result = Module1.vp((SYRAVIK.CwTriStrip*) this.Get(), index);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int GetVertex(int index)
        {
            int result = Module1.vp((SYRAVIK.CwTriStrip*) this.Get(), index);
            GC.KeepAlive(this);
            return result;
        }

        public unsafe void AddVertex(int vertex)
        {
            Module1.aht((SYRAVIK.CwTriStrip*) this.Get(), vertex);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// A tesselation made of points.
    /// </summary>
    public interface ICwPointTesselation
    {
    }

    /// <summary>
    /// Implements the empty ICwPointTesselation interface, so line and triangle tesselations can
    /// both be held as that type. Points and segments are given only as indices.
    /// </summary>
    public class ICwLineTesselation : IRefCountedWrapper, ICwPointTesselation
    {
        public unsafe SYRAVIK.CwLineTesselation* This()
        {
            return (SYRAVIK.CwLineTesselation*) this.Get();
        }

        public unsafe void AddPoint(int pointIndex)
        {
            Module1.agl((SYRAVIK.CwLineTesselation*) this.Get(), pointIndex);
            GC.KeepAlive(this);
        }

        public unsafe void AddSegment(int lineVertex1, int lineVertex2)
        {
            // The two endpoint indices reach agm in the order given.
            Module1.agm((SYRAVIK.CwLineTesselation*) this.Get(), lineVertex1, lineVertex2);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Inherits AddPoint and AddSegment, so a triangle tesselation also takes points and segments.
    /// Its This() hides the base one and retypes the same Get() pointer as CwTriTesselation.
    /// </summary>
    [DefaultMember("Item")]
    public class ICwTriTesselation : ICwLineTesselation
    {
        public new unsafe SYRAVIK.CwTriTesselation* This()
        {
            return (SYRAVIK.CwTriTesselation*) this.Get();
        }

        /// <summary>
        /// Read through vr and written through vs on the same native pointer. Both accessors pass
        /// the bool as one byte.
        /// </summary>
        public unsafe bool OneSided
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = Module1.vr((SYRAVIK.CwTriTesselation*) this.Get());
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                Module1.vs((SYRAVIK.CwTriTesselation*) this.Get(), value);
                GC.KeepAlive(this);
            }
        }

        public unsafe void AddFace(int faceVertex1, int faceVertex2, int faceVertex3)
        {
            // The three indices go to ady in the order given, with no range or duplicate check.
            Module1.ady((SYRAVIK.CwTriTesselation*) this.Get(), faceVertex1, faceVertex2, faceVertex3);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Exposes only its native pointer, typed as CwTesselationSet.
    /// </summary>
    public class ICwTesselationSet : IRefCountedWrapper
    {
        public unsafe SYRAVIK.CwTesselationSet* This()
        {
            return (SYRAVIK.CwTesselationSet*) this.Get();
        }
    }

    public class ICwGeomObjInfo : IRefCountedWrapper
    {
        public unsafe SYRAVIK.CwGeometricObjInfo* This()
        {
            return (SYRAVIK.CwGeometricObjInfo*) this.Get();
        }

        public unsafe int GetColorCode()
        {
            int result = Module1.vu((SYRAVIK.CwGeometricObjInfo*) this.Get());
            GC.KeepAlive(this);
            return result;
        }
    }

    public class ICwCalloutText : IRefCountedWrapper
    {
        /// <summary>
        /// Protected, unlike This() on the geometry wrappers, so only subclasses get the raw
        /// CwCalloutText pointer.
        /// </summary>
        protected unsafe SYRAVIK.CwCalloutText* This()
        {
            return (SYRAVIK.CwCalloutText*) this.Get();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEmpty()
        {
            bool result = Module1.vz((SYRAVIK.CwCalloutText*) this.Get());
            GC.KeepAlive(this);
            return result;
        }
    }

    /// <summary>
    /// Derives from INativeWrapper rather than IRefCountedWrapper. It is the only class here with
    /// constructors, and they create its native object.
    /// </summary>
    public class ICwHitObject : INativeWrapper
    {
        protected unsafe SYRAVIK.CwHitObject* This()
        {
            return (SYRAVIK.CwHitObject*) this.Get();
        }

        public unsafe ICwHitObject(SYRAVIK.CwHitObject* iThis)
        {
            bool attached = false;
            try
            {
                SYRAVIK.CwHitObject* objectRef = (SYRAVIK.CwHitObject*) Module1.@new(80UL);
                SYRAVIK.CwHitObject* hitObject;
                bool built = false;
                try
                {
                    // If @new returns null, wa is skipped and a null hitObject is still attached
                    // below.
                    if (objectRef != null)
                    {
                        hitObject = Module1.wa(objectRef, iThis);
                    }
                    else
                    {
                        hitObject = null;
                    }
                    built = true;
                }
                finally
                {
                    // built stays false only if the native constructor threw, so the raw block is
                    // freed here; on success ownership passes to Attach.
                    if (!built)
                    {
                        Module1.delete(objectRef, 80UL);
                    }
                }
                this.Attach(hitObject);
                GC.KeepAlive(this);
                attached = true;
            }
            finally
            {
                // If anything from allocation through Attach throws, attached stays false and
                // base.Dispose(true) runs before the exception leaves the constructor.
                if (!attached)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same allocate, build and attach sequence as the other constructor, but wa gets only the
        /// block.
        /// </summary>
        public unsafe ICwHitObject()
        {
            bool attached = false;
            try
            {
                SYRAVIK.CwHitObject* objectRef = (SYRAVIK.CwHitObject*) Module1.@new(80UL);
                SYRAVIK.CwHitObject* hitObject;
                bool built = false;
                try
                {
                    if (objectRef != null)
                    {
                        hitObject = Module1.wa(objectRef);
                    }
                    else
                    {
                        hitObject = null;
                    }
                    built = true;
                }
                finally
                {
                    if (!built)
                    {
                        Module1.delete(objectRef, 80UL);
                    }
                }
                this.Attach(hitObject);
                GC.KeepAlive(this);
                attached = true;
            }
            finally
            {
                if (!attached)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe SnapObjectType ObjectType
        {
            get
            {
                // Reads the first four bytes of the native object as an int and casts them. The
                // cast accepts values outside the enum without error.
                return (SnapObjectType) (*((int*) this.Get()));
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasHit()
        {
            bool result = Module1.wb((SYRAVIK.CwHitObject*) this.Get());
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasDirection()
        {
            bool result = Module1.wc((SYRAVIK.CwHitObject*) this.Get());
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Values run from 0 to 8. SOT_MAX shares 8 with SOT_SURFACE, so a test against SOT_MAX
        /// matches a surface hit, and Enum.ToString may give either name.
        /// </summary>
        public enum SnapObjectType
        {
            SOT_NONE = 0,
            SOT_POINT = 1,
            SOT_VERTEX = 2,
            SOT_EDGE = 3,
            SOT_CIRCLE = 4,
            SOT_PLANE = 5,
            SOT_CYLINDER = 6,
            SOT_SPHERE = 7,
            SOT_SURFACE = 8,
            SOT_MAX = 8
        }
    }
}
