// Stand-in for the native engine: the native struct declarations and enums that src/std/d.cs
// lacks. The structs are opaque, as the native ones are to managed code: one private field, a size.
namespace SYRAVIK
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwHalfSpace
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=80), NativeCppClass]
    public struct CwHitObject
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
    public struct CwImportCoe
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    public struct CwInterfaceWrapper
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwLayer
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwLayerManager
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    public struct CwLineStrip
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    public struct CwLineTesselation
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwPickRay
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwPointBinaryEnumerator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwPointCloud
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwPointEnumerator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwPointRecord
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwProgressMonitor
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwProject
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwProjectEx
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwQueryConstraint
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    public struct CwRefCountable
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwScan
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwScanEnumerator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwScanWorldEnumerator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwSession
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwSlice
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    public struct CwTesselationSet
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    public struct CwTriStrip
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    public struct CwTriTesselation
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwUcsManager
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwUnifiedPointCloudEnumerator
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwView
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwViewCamera
    {
        private long _CwUnknown;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct CwViewSettings
    {
        private long _CwUnknown;
    }

    /// <summary>
    /// Same values as SelviZa.CloudWorx.Interface.PropertyMask.
    /// </summary>
    internal enum PropertyMask
    {
        Point = 1,
        Intensity = 2,
        Color = 4,
        Normal = 8
    }

    /// <summary>
    /// Same values as SelviZa.CloudWorx.Interface.ScalingPolicy.
    /// </summary>
    internal enum ScalingPolicy
    {
        KeepHeight = 0,
        KeepWidth = 1
    }
}
