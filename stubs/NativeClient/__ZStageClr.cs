// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its Z stage calls.
using System;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Z stage [um] of the simulated device.
    /// </summary>
    public static class __ZStageClr
    {
        public static int Initialize(IntPtr native) => SimulatedDevice.Find(native)?.ZStage.Initialize() ?? SimulatedDevice.NoDevice;

        public static int Recover(IntPtr native) => SimulatedDevice.Find(native)?.ZStage.Recover() ?? SimulatedDevice.NoDevice;

        public static int MoveOrigin(IntPtr native) => SimulatedDevice.Find(native)?.ZStage.MoveOrigin() ?? SimulatedDevice.NoDevice;

        public static int MovePosition(IntPtr native, double z) => SimulatedDevice.Find(native)?.ZStage.Move(z) ?? SimulatedDevice.NoDevice;

        public static int GetPosition(IntPtr native, out double z)
        {
            SimulatedDevice device = SimulatedDevice.Find(native);
            z = device?.ZStage.Position[0] ?? double.NaN;
            return device == null ? SimulatedDevice.NoDevice : SimulatedDevice.Ok;
        }
    }
}
