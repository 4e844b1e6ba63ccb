// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its asynchronous operation calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Asynchronous operations of the simulated device, one at a time. Types are numbered as
    /// RemoteOperation.Clr.PROGRESS_TYPE: 0 measure and compare, 1 autofocus, 2 focus, 3 auto
    /// tune, 4 auto light.
    /// </summary>
    public static class __AsyncOperationServiceClr
    {
        /// <summary>
        /// Measures the surface; with a compare program its settings apply and the height range
        /// is compared with its tolerance [nm].
        /// </summary>
        public static unsafe int StartMeasureAndCompare(IntPtr native, bool useProgram, void* compareProgramPath)
        {
            string path = useProgram && compareProgramPath != null ? new string((char*)compareProgramPath) : null;
            if (useProgram && !File.Exists(path))
                return SimulatedDevice.Find(native) == null ? SimulatedDevice.NoDevice : SimulatedDevice.FileNotFound;
            IDictionary<string, string> program = useProgram ? SimulatedMeasurement.ReadProgram(path) : new Dictionary<string, string>();
            DateTime start = DateTime.Now;
            return Start(native, 0, device =>
            {
                device.Measurement = SimulatedMeasurement.Measure(device, path, program, start);
                int tolerance = program.ContainsKey("tolerance") ? SimulatedMeasurement.Value(program, "tolerance") : int.MaxValue;
                return Json("result", device.Measurement.ScanRangeZ <= tolerance ? "OK" : "NG", "scanRangeZ", device.Measurement.ScanRangeZ);
            });
        }

        public static int StartAutoFocus(IntPtr native) => Start(native, 1, device => Json("z", Focus(device, double.PositiveInfinity)));

        /// <summary>
        /// Focuses only when the focus lies within 100 um of the Z position.
        /// </summary>
        public static int StartFocus(IntPtr native) => Start(native, 2, device => Json("z", Focus(device, 100)));

        /// <summary>
        /// Sets the light, then focuses.
        /// </summary>
        public static int StartAutoTune(IntPtr native) => Start(native, 3, device =>
        {
            AutoLight(device);
            return Json("lensPower", device.LensPower, "brightness", device.Brightness, "z", Focus(device, double.PositiveInfinity));
        });

        public static int StartAutoLight(IntPtr native) => Start(native, 4, device =>
        {
            AutoLight(device);
            return Json("lensPower", device.LensPower, "brightness", device.Brightness);
        });

        /// <summary>
        /// Reads the progress of the last operation of a type. Its strings stay valid until the
        /// next call that hands out strings.
        /// </summary>
        public static int GetAsyncResult(IntPtr native, int type, out int progress, out IntPtr data, out IntPtr error)
        {
            progress = SimulatedOperation.NotRunning;
            data = IntPtr.Zero;
            error = IntPtr.Zero;
            SimulatedDevice device = SimulatedDevice.Find(native);
            if (device == null)
                return SimulatedDevice.NoDevice;
            if (type < 0 || type > 4)
                return SimulatedDevice.InvalidParameter;
            device.ReleaseHandedOut();
            if (!device.Operations.TryGetValue(type, out var operation))
                return SimulatedDevice.Ok;
            operation.Step(device);
            progress = operation.Progress;
            // Auto strings, as the caller reads them back with Marshal.PtrToStringAuto.
            data = operation.Data == null ? IntPtr.Zero : device.HandOut(Marshal.StringToHGlobalAuto(operation.Data));
            error = operation.Error == null ? IntPtr.Zero : device.HandOut(Marshal.StringToHGlobalAuto(operation.Error));
            return SimulatedDevice.Ok;
        }

        public static int CancelAsyncOperation(IntPtr native)
        {
            SimulatedDevice device = SimulatedDevice.Find(native);
            if (device == null)
                return SimulatedDevice.NoDevice;
            SimulatedOperation running = device.Operations.Values.FirstOrDefault(o => o.Progress == SimulatedOperation.Running);
            if (running == null)
                return SimulatedDevice.Unavailable;
            running.Fail("Canceled.");
            return SimulatedDevice.Ok;
        }

        private static int Start(IntPtr native, int type, Func<SimulatedDevice, string> work)
        {
            SimulatedDevice device = SimulatedDevice.Find(native);
            if (device == null)
                return SimulatedDevice.NoDevice;
            if (device.Operations.Values.Any(o => o.Progress == SimulatedOperation.Running))
                return SimulatedDevice.Unavailable;
            device.Operations[type] = new SimulatedOperation(work);
            return SimulatedDevice.Ok;
        }

        /// <summary>
        /// Moves the Z stage to the focus over the surface under the XY stage.
        /// </summary>
        /// <returns>The Z position [um].</returns>
        private static double Focus(SimulatedDevice device, double range)
        {
            if (!device.ZStage.Initialized)
                throw new InvalidOperationException("The Z stage is not initialized.");
            double z = device.FocusHeight;
            if (Math.Abs(z - device.ZStage.Position[0]) > range)
                throw new InvalidOperationException("No focus near the Z position.");
            if (device.ZStage.Move(z) != SimulatedDevice.Ok)
                throw new InvalidOperationException("The focus lies out of the Z stroke.");
            return z;
        }

        /// <summary>
        /// Sets the lens light so that the view reaches half brightness with the ring light.
        /// </summary>
        private static void AutoLight(SimulatedDevice device)
        {
            device.LensPower = Math.Max(0, Math.Min(100, (128 - device.RingLightPower + 1) / 2));
        }

        private static string Json(params object[] pairs) =>
            "{" + string.Join(",", Enumerable.Range(0, pairs.Length / 2).Select(i => string.Format(CultureInfo.InvariantCulture,
                pairs[2 * i + 1] is string ? "\"{0}\":\"{1}\"" : "\"{0}\":{1}", pairs[2 * i], pairs[2 * i + 1]))) + "}";
    }
}
