// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its lens calls.
using System;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Lens of the simulated device.
    /// </summary>
    public static class __LensClr
    {
        /// <summary>
        /// Color mode: 0 color, 1 monochrome.
        /// </summary>
        public static int SetColorMode(IntPtr native, int mode) => SimulatedDevice.Set(native, mode, 0, 1, (d, v) => d.ColorMode = v);
    }
}
