// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its lens information calls.
using System;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Temporary lens parameters of the simulated device; they apply to the next measurements
    /// until cleared.
    /// </summary>
    public static class __LensInformationClr
    {
        /// <summary>
        /// Lens mode: 0 standard, 1 real-time observation.
        /// </summary>
        public static int SetLensMode(IntPtr native, int mode) => SimulatedDevice.Set(native, mode, 0, 1, (d, v) => d.LensMode = v);

        /// <summary>
        /// Shooting direction: 0 downward, 1 upward; it overrides the mounting direction.
        /// </summary>
        public static int SetShootingDirection(IntPtr native, int direction) => SimulatedDevice.Set(native, direction, 0, 1, (d, v) => d.ShootingDirection = v);

        public static int ClearTemporaryParameters(IntPtr native) => SimulatedDevice.Set(native, 0, 0, 0, (d, v) =>
        {
            d.LensMode = v;
            d.ShootingDirection = null;
        });
    }
}
