using System;

namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// The point properties a project or a point record holds. SYRAVIK.PropertyMask keeps the same
    /// values, because the wrappers convert between the two by a plain cast.
    /// </summary>
    [Flags]
    public enum PropertyMask
    {
        Point = 1,
        Intensity = 2,
        Color = 4,
        Normal = 8
    }

    /// <summary>
    /// Which image extent a view camera keeps when its viewport changes. SYRAVIK.ScalingPolicy keeps
    /// the same values.
    /// </summary>
    public enum ScalingPolicy
    {
        KeepHeight = 0,
        KeepWidth = 1
    }

    /// <summary>
    /// State of a monitored task; Completed and Cancelled end it.
    /// </summary>
    public enum ProgressState
    {
        Running = 0,
        Completed = 1,
        Cancelled = 2
    }
}
