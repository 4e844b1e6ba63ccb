// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: a simulated device per handle.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RemoteOperation.Client
{
    /// <summary>
    /// A simulated device. <see cref="Open"/> hands out its handle, the native object that each
    /// wrapper of RemoteOperation.Clr receives; every __XxxClr call looks the device up by it.
    /// </summary>
    public sealed partial class SimulatedDevice
    {
        #region result codes (numbered as the contract's VK_Result)

        internal const int NoDevice = -1;
        internal const int Ok = 0;
        internal const int Fail = 1;
        internal const int TouchLimit = 4;
        internal const int Unavailable = 5;
        internal const int InvalidParameter = 6;
        internal const int MeasurementResultNotExists = 9;
        internal const int FileNotFound = 14;
        internal const int InvalidImagePixelFormat = 16;

        #endregion

        private static readonly Dictionary<IntPtr, SimulatedDevice> _devices = new Dictionary<IntPtr, SimulatedDevice>();
        private static int _lastHandle;

        // Unmanaged memory handed out by the last call that returned strings or pixel data; the
        // caller reads it at once and it is released by the next such call.
        private readonly List<IntPtr> _handedOut = new List<IntPtr>();

        internal readonly SimulatedStage ZStage = new SimulatedStage(1, 25000);
        internal readonly SimulatedStage XyStage = new SimulatedStage(2, 50000);
        internal int ColorMode;
        internal int LensMode;
        internal int? ShootingDirection;
        internal int LensPower = 50;
        internal int RingLightPower;
        internal int LayoutMode;
        internal int LensHeight;
        internal int Magnification = 10;
        internal int MountingDirection;
        internal bool HeightCorrection;
        internal SimulatedMeasurement Measurement;
        internal GCHandle Capture;
        internal readonly Dictionary<int, SimulatedOperation> Operations = new Dictionary<int, SimulatedOperation>();

        /// <summary>
        /// Opens a new simulated device.
        /// </summary>
        /// <returns>Its handle.</returns>
        public static IntPtr Open()
        {
            lock (_devices)
            {
                var handle = new IntPtr(++_lastHandle);
                _devices.Add(handle, new SimulatedDevice());
                return handle;
            }
        }

        /// <summary>
        /// Closes a device and releases what it handed out; its handle is then unknown.
        /// </summary>
        /// <param name="handle">Handle from <see cref="Open"/>.</param>
        public static void Close(IntPtr handle)
        {
            SimulatedDevice device = Find(handle);
            if (device == null)
                return;
            lock (_devices)
                _devices.Remove(handle);
            device.ReleaseHandedOut();
            if (device.Capture.IsAllocated)
                device.Capture.Free();
        }

        internal static SimulatedDevice Find(IntPtr handle)
        {
            lock (_devices)
                return _devices.TryGetValue(handle, out var device) ? device : null;
        }

        /// <summary>
        /// Checks an enum value or setting against its range before storing it.
        /// </summary>
        internal static int Set(IntPtr handle, int value, int min, int max, Action<SimulatedDevice, int> store)
        {
            SimulatedDevice device = Find(handle);
            if (device == null)
                return NoDevice;
            if (value < min || value > max)
                return InvalidParameter;
            store(device, value);
            return Ok;
        }

        internal void ReleaseHandedOut()
        {
            _handedOut.ForEach(Marshal.FreeHGlobal);
            _handedOut.Clear();
        }

        internal IntPtr HandOut(IntPtr memory)
        {
            _handedOut.Add(memory);
            return memory;
        }

        /// <summary>
        /// Brightness of the view [0-255] under the lens and ring lights.
        /// </summary>
        internal int Brightness => Math.Min(255, LensPower * 2 + RingLightPower);

        /// <summary>
        /// Height of the sample surface [um] under a stage position [um]: a plane tilted 1% in X
        /// and 0.5% in Y.
        /// </summary>
        internal static double SurfaceHeight(double x, double y) => x * 0.01 + y * 0.005;

        /// <summary>
        /// Z position [um] at which the lens is focused on the surface under the XY stage.
        /// </summary>
        internal double FocusHeight => SurfaceHeight(XyStage.Position[0], XyStage.Position[1]) + LensHeight;
    }
}
