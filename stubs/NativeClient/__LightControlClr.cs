// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its light calls.
using System;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Lights of the simulated device [%]; they set the brightness of the captured screen.
    /// </summary>
    public static class __LightControlClr
    {
        public static int SetLensPower(IntPtr native, int power) => SimulatedDevice.Set(native, power, 0, 100, (d, v) => d.LensPower = v);

        public static int SetRingLightPower(IntPtr native, int power) => SimulatedDevice.Set(native, power, 0, 100, (d, v) => d.RingLightPower = v);
    }
}
