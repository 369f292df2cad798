/*
 * Declares fixed-size value types for native C++ classes, plus managed support for loading and
 * unloading the mixed module. Each struct has one declared field, and its StructLayout Size sets
 * the whole byte size. Two structs have static Finalize helpers that hand their pointers to
 * Module1. ModuleLoadException and its handler subclass carry load failures; the subclass keeps a
 * second, nested exception that it serializes and prints beside the primary one.
 * ModuleUninitializer is a locked, process-wide stack of handlers: AddHandler pushes, and on
 * DomainUnload or ProcessExit the singleton runs every handler, newest first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Size=0x20 makes r 32 bytes. _Alloc covers only the first eight, at offset 0, and the rest is
    /// opaque to managed code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x20), NativeCppClass, UnsafeValueType]
    internal struct r
    {
        private long _Alloc;
        /// <summary>
        /// Calls pg only when A_0 is non-null, so a null A_0 makes this a no-op whatever A_1 is.
        /// </summary>
        [SpecialName]
        public static unsafe void Finalize(r* A_0, r* A_1)
        {
            if (A_0 != null)
            {
                Module1.pg(A_0, A_1);
            }
        }
    }
}
namespace SYRAVIK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Size=0x10 makes CwString 16 bytes, with _Ptr in the first eight.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CwString
    {
        private long _Ptr;
        [SpecialName]
        public static unsafe void Finalize(CwString* A_0)
        {
            // Unlike r.Finalize, there is no null test; A_0 goes to aoo as given.
            Module1.aoo(A_0);
        }
    }
}
namespace SelviZa.CloudWorx.Foundation
{
}
namespace SelviZa.CloudWorx.CoClass.QI
{
}
namespace SelviZa.CloudWorx.CoClass
{
    using SYRAVIK;
    using SelviZa.CloudWorx.CoClass.QI;
    using std;
    using System;

    /// <summary>
    /// CwSession and LicenseUtility declare no members; each only puts a public type name in its
    /// namespace.
    /// </summary>
    public class CwSession
    {
    }
}
namespace SelviZa.Licensing
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;

    public class LicenseUtility
    {
    }
}
namespace d
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Threading;

    /// <summary>
    /// Serializable, with the protected SerializationInfo constructor, so it survives
    /// serialization.
    /// </summary>
    [Serializable]
    internal class ModuleLoadException : Exception
    {
        /// <summary>
        /// As a const, this text is copied into any code that reads Nested when that code is
        /// compiled.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ModuleLoadException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Holds the failure raised while handling a load failure as NestedException, beside the
    /// primary one in InnerException.
    /// </summary>
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private Exception _nestedException;
        /// <summary>
        /// ToString fills format items {0} to {3}; each needs an argument, or string.Format throws
        /// FormatException.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Reads the key that GetObjectData writes. The two "NestedException" names must match,
            // or GetValue throws.
            this.NestedException = (Exception) info.GetValue("NestedException", typeof(Exception));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// innerException goes to the base as the primary exception; nestedException is stored
        /// separately and may be null.
        /// </summary>
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            this.NestedException = nestedException;
        }

        public Exception NestedException
        {
            get
            {
                return this._nestedException;
            }
            set
            {
                this._nestedException = value;
            }
        }

        /// <summary>
        /// Example: Message "load failed" with no inner or nested exception prints the type name
        /// and "load failed", then empty primary and nested sections between their start and end
        /// markers.
        /// </summary>
        public override string ToString()
        {
            object[] args = new object[4];
            // A null exception becomes an empty string, so its section prints empty rather than
            // throwing.
            string primary = (this.InnerException != null) ? this.InnerException.ToString() : string.Empty;
            string nested = (this.NestedException != null) ? this.NestedException.ToString() : string.Empty;
            // GetType() returns the runtime type, so a subclass prints its own name.
            args[0] = base.GetType();
            args[1] = (base.Message != null) ? base.Message : string.Empty;
            args[2] = (primary != null) ? primary : string.Empty;
            args[3] = (nested != null) ? nested : string.Empty;
            string text = string.Format(formatString, args);
            GC.KeepAlive(this);
            return text;
        }

        /// <summary>
        /// Writes the base data first, then the nested exception under the key the protected
        /// constructor reads.
        /// </summary>
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", this.NestedException, typeof(Exception));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Handlers live in the inherited Stack, and every use of it in this class takes _lock first.
    /// </summary>
    internal class ModuleUninitializer : Stack
    {
        private static object _lock;
        /// <summary>
        /// The single instance, created by the static constructor.
        /// </summary>
        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // Enter sets lockTaken only once the lock is held, so the finally exits only a
                // lock that was actually taken.
                Monitor.Enter(_lock, ref lockTaken);
                // Prepares handler for a constrained execution region, because
                // SingletonDomainUnload later calls it from one.
                RuntimeHelpers.PrepareDelegate(handler);
                // The newest handler goes on top; unload runs from the top, so a later
                // registration runs earlier.
                base.Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // _lock is set before the singleton exists, so any AddHandler call through it finds
            // the lock ready.
            _lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        /// <summary>
        /// Private, so only the static constructor makes the instance.
        /// </summary>
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            // One handler serves both events. Nothing is popped, so if both are raised the whole
            // stack runs each time.
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        /// <summary>
        /// PrePrepareMethod lets this method be prepared ahead of time for the constrained region
        /// it runs in.
        /// </summary>
        [PrePrepareMethod, SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(_lock, ref lockTaken);
                IEnumerator enumerator = base.GetEnumerator();
                try
                {
                    // Each handler gets the event's source and arguments. If one throws, later
                    // ones are skipped, and the finally blocks still release the enumerator and
                    // the lock.
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler) enumerator.Current)(source, arguments);
                    }
                }
                finally
                {
                    // Disposes the enumerator only if it implements IDisposable, as foreach would.
                    IDisposable item = enumerator as IDisposable;
                    if (item != null)
                    {
                        item.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }
    }
}

/// <summary>
/// Each struct from here on pairs one field at offset 0 with a Size giving the full byte count;
/// 0x24 here means 36 bytes. UnsafeValueType marks the type as possibly holding an unmanaged array.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=0x24), NativeCppClass, UnsafeValueType]
internal struct ee
{
    private long _Memory;
}

[StructLayout(LayoutKind.Sequential, Size=0x25), NativeCppClass, UnsafeValueType]
internal struct eq
{
    private long _I64;
}

[StructLayout(LayoutKind.Sequential, Size=0x26), NativeCppClass, UnsafeValueType]
internal struct eo
{
    private long _MachineCode;
}

[StructLayout(LayoutKind.Sequential, Size=0x27), NativeCppClass, UnsafeValueType]
internal struct er
{
    private long _NestedFrames;
}

/// <summary>
/// ep, eu, ey, es, ek and fc follow the same pattern with one long field each and sizes from 0x29
/// to 0x2f.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=0x29), NativeCppClass, UnsafeValueType]
internal struct ep
{
    private long _R31;
}

[StructLayout(LayoutKind.Sequential, Size=0x2a), NativeCppClass, UnsafeValueType]
internal struct eu
{
    private long _X6;
}

[StructLayout(LayoutKind.Sequential, Size=0x2c), NativeCppClass, UnsafeValueType]
internal struct ey
{
    private long _Xmm4;
}

[StructLayout(LayoutKind.Sequential, Size=0x2d), NativeCppClass, UnsafeValueType]
internal struct es
{
    private long _D19;
}

[StructLayout(LayoutKind.Sequential, Size=0x2e), NativeCppClass, UnsafeValueType]
internal struct ek
{
    private long _F18;
}

[StructLayout(LayoutKind.Sequential, Size=0x2f), NativeCppClass, UnsafeValueType]
internal struct fc
{
    private long _S14;
}

/// <summary>
/// et through ev hold a single int instead of a long and carry no UnsafeValueType. et and eh take
/// 0x1c bytes, and ew and ev take 0x0c.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=0x1c), NativeCppClass]
internal struct et
{
    private int _Misc2;
}

[StructLayout(LayoutKind.Sequential, Size=0x0c), NativeCppClass]
internal struct ew
{
    private int _R30;
}

[StructLayout(LayoutKind.Sequential, Size=20), NativeCppClass]
internal struct en
{
    private int _NestedFrameFlags;
}

[StructLayout(LayoutKind.Sequential, Size=0x1c), NativeCppClass]
internal struct eh
{
    private int _MachineCode;
}

[StructLayout(LayoutKind.Sequential, Size=0x24), NativeCppClass]
internal struct ej
{
    private int _Register;
}

[StructLayout(LayoutKind.Sequential, Size=0x2c), NativeCppClass]
internal struct em
{
    private int _Xmm1;
}

[StructLayout(LayoutKind.Sequential, Size=0x0c), NativeCppClass]
internal struct ev
{
    private int _R31;
}

[StructLayout(LayoutKind.Sequential, Size=0x40), NativeCppClass]
internal struct EHExceptionRecord
{
    private long _ExceptionRecord;
}

/// <summary>
/// ICLRRuntimeHost, ICorRuntimeHost and IUnknown share one layout, with Size 8 equal to their
/// single long field, so nothing beyond it is reserved.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct ICLRRuntimeHost
{
    private long __VFN_table;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct ICorRuntimeHost
{
    private long __VFN_table;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct IUnknown
{
    private long __VFN_table;
}

/// <summary>
/// Sixteen bytes, twice its declared long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    private long ExceptionRecord;
}

/// <summary>
/// _GUID and __s_GUID have the same 16-byte layout with an int first. They are still distinct
/// types, so a pointer to one needs a cast to be used as the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass, UnsafeValueType]
internal struct _GUID
{
    private int Data1;
}

[StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass, UnsafeValueType]
internal struct __s_GUID
{
    private int Data1;
}

[StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
internal struct __std_exception_data
{
    private long _What;
}

/// <summary>
/// These descriptor structs each start with an int and differ only in Size: 0x24, 0x24, 20, 0x24
/// and 0x1c. Only the first two carry UnsafeValueType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=0x24), UnsafeValueType, NativeCppClass]
internal struct _s__CatchableType
{
    private int copyFunction;
}

[StructLayout(LayoutKind.Sequential, Size=0x24), UnsafeValueType, NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor
{
    private int mdisp;
}

[StructLayout(LayoutKind.Sequential, Size=20), NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int signature;
}

[StructLayout(LayoutKind.Sequential, Size=0x24), NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
    private int signature;
}

[StructLayout(LayoutKind.Sequential, Size=0x1c), NativeCppClass]
internal struct _s__ThrowInfo
{
    private int attributes;
}

/// <summary>
/// fe is exactly its one 8-byte field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct fe
{
    private long _Ptr_user;
}

namespace d
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Lives in namespace d, alongside the exception and uninitializer types, and exposes only an
    /// 8-byte field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    internal struct LanguageSupport
    {
        private long _pfnLocChngNotifyHandler;
    }
}

namespace SYRAVIK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using std;

    /// <summary>
    /// These SYRAVIK structs describe native objects only by size. Many share Size 0x18 with a
    /// leading long, and every 0x80 one carries UnsafeValueType.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x98), UnsafeValueType, NativeCppClass]
    internal struct CoeNamedUcs
    {
        private long _Date;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwAppearance
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwArc3d
    {
        private long _CwUnknown;
    }

    /// <summary>
    /// CwArray, CwByteArray, CwDouble3DArray and CwDoubleArray are each 40 bytes, with a long
    /// _Mylast first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
    internal struct CwArray
    {
        private long _Mylast;
    }

    [StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
    internal struct CwByteArray
    {
        private long _Mylast;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), NativeCppClass, UnsafeValueType]
    internal struct CwCableTray
    {
        private long _IfcDescriptionTag;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), NativeCppClass, UnsafeValueType]
    internal struct CwCableTrayBend
    {
        private long _IfcFlangeThicknessTag;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), UnsafeValueType, NativeCppClass]
    internal struct CwCableTrayTee
    {
        private long _IfcCompleteTagTag;
    }

    /// <summary>
    /// Must stay public, because the public class ICwCalloutText returns a pointer to it from a
    /// protected method, and C# rejects an internal type in that signature. Size=80 is decimal
    /// here, not 0x80.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=80), UnsafeValueType, NativeCppClass]
    public struct CwCalloutText
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwCamera
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), UnsafeValueType, NativeCppClass]
    internal struct CwCappable
    {
        private long _BoundingBox;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwCellEnumerator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwCircularFence
    {
        private long _Cylinder;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClashFactory
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClashResult
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClashTool
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClipPlanes
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClipping
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClippingFactory
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClippingGroup
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClippingManager
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwCluster
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwClusterEnumerator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x20), NativeCppClass]
    internal struct CwComException
    {
        private long _CtorMsg;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), NativeCppClass, UnsafeValueType]
    internal struct CwCone
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), NativeCppClass, UnsafeValueType]
    internal struct CwCylinder
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
    internal struct CwDouble3DArray
    {
        private long _Mylast;
    }

    [StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
    internal struct CwDoubleArray
    {
        private long _Mylast;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), UnsafeValueType, NativeCppClass]
    internal struct CwElbow
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwEllipticArc3d
    {
        private long _CwUnknown;
    }

    /// <summary>
    /// Public, and exactly its one 8-byte field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    public struct CwExportCoe
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwFactory
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwFactoryCreator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwFence
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x80), NativeCppClass, UnsafeValueType]
    internal struct CwFlange
    {
        private long _IfcDescriptionTag;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwGeometricObj
    {
        private long _CwUnknown;
    }

    /// <summary>
    /// Public for the same reason as CwCalloutText: ICwGeomObjInfo.This() is public and returns a
    /// pointer to it. It takes 0x30, or 48, bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x30), NativeCppClass]
    public struct CwGeometricObjInfo
    {
        private long _CwUnknown;
    }
}
