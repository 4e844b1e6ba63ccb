// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its XY stage calls.
using System;

namespace RemoteOperation.Client
{
    /// <summary>
    /// XY stage [um] of the simulated device; its position decides where the sample is measured.
    /// </summary>
    public static class __XyStageClr
    {
        public static int Initialize(IntPtr native) => SimulatedDevice.Find(native)?.XyStage.Initialize() ?? SimulatedDevice.NoDevice;

        public static int Recover(IntPtr native) => SimulatedDevice.Find(native)?.XyStage.Recover() ?? SimulatedDevice.NoDevice;

        public static int MoveOrigin(IntPtr native) => SimulatedDevice.Find(native)?.XyStage.MoveOrigin() ?? SimulatedDevice.NoDevice;

        public static int MovePosition(IntPtr native, double x, double y) => SimulatedDevice.Find(native)?.XyStage.Move(x, y) ?? SimulatedDevice.NoDevice;
    }
}
