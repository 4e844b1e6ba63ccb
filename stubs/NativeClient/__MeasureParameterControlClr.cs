// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its measure parameter calls.
using System;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Measure parameters of the simulated device, used by the next measurements.
    /// </summary>
    public static class __MeasureParameterControlClr
    {
        /// <summary>
        /// Lens height [um]: the working distance between the surface and the focused Z position.
        /// </summary>
        public static int SetLensHeight(IntPtr native, int height) => SimulatedDevice.Set(native, height, 0, int.MaxValue, (d, v) => d.LensHeight = v);

        /// <summary>
        /// Magnification: the field of view is the sensor size divided by it.
        /// </summary>
        public static int SetLensMagnification(IntPtr native, int magnification) => SimulatedDevice.Set(native, magnification, 1, 1000, (d, v) => d.Magnification = v);

        /// <summary>
        /// Mounting direction: 0 downward, 1 upward (the heights are seen mirrored).
        /// </summary>
        public static int SetMountingDirection(IntPtr native, int direction) => SimulatedDevice.Set(native, direction, 0, 1, (d, v) => d.MountingDirection = v);

        /// <summary>
        /// Height correction: when on, heights are measured from the lowest point.
        /// </summary>
        public static int SetHeightCorrection(IntPtr native, bool enable) => SimulatedDevice.Set(native, 0, 0, 0, (d, v) => d.HeightCorrection = enable);
    }
}
