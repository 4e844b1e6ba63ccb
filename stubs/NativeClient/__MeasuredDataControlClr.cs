// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its measured data calls.
using System;
using System.Runtime.InteropServices;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Reads the last measurement of the simulated device. Strings go out as UTF-16 and pixel
    /// data as unmanaged memory, valid until the next call that hands out either.
    /// </summary>
    public static class __MeasuredDataControlClr
    {
        /// <summary>
        /// Position data: the height [nm] of each pixel as a 32-bit integer, row by row.
        /// </summary>
        public static unsafe int ReadPosition(IntPtr native, out byte* data, out int width, out int height)
        {
            data = null;
            width = SimulatedMeasurement.Width;
            height = SimulatedMeasurement.Height;
            SimulatedDevice device = SimulatedDevice.Find(native);
            if (device == null)
                return SimulatedDevice.NoDevice;
            if (device.Measurement == null)
                return SimulatedDevice.MeasurementResultNotExists;
            device.ReleaseHandedOut();
            int[] heights = device.Measurement.Heights;
            IntPtr memory = device.HandOut(Marshal.AllocHGlobal(heights.Length * sizeof(int)));
            Marshal.Copy(heights, 0, memory, heights.Length);
            data = (byte*)memory;
            return SimulatedDevice.Ok;
        }

        public static int ReadBmpWidth(IntPtr native, int layer, out ulong data) => Read(native, layer, m => SimulatedMeasurement.Width, out data);

        public static int ReadBmpHeight(IntPtr native, int layer, out ulong data) => Read(native, layer, m => SimulatedMeasurement.Height, out data);

        public static int ReadLayerCount(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.LayerCount, out data);

        public static int ReadScanRangeX(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.ScanRangeX, out data);

        public static int ReadScanRangeY(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.ScanRangeY, out data);

        public static int ReadScanRangeZ(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.ScanRangeZ, out data);

        public static int ReadCutLineCountX(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.CutLineCountX, out data);

        public static int ReadCutLineCountY(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.CutLineCountY, out data);

        public static int ReadPitchZ(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.PitchZ, out data);

        public static int ReadInterpolationMethod(IntPtr native, int layer, out ulong data) => Read(native, layer, m => m.InterpolationMethod, out data);

        public static int ReadUserCommentText(IntPtr native, out IntPtr text) => Read(native, m => m.UserCommentText, out text);

        public static int ReadLensModeComment(IntPtr native, out IntPtr text) => Read(native, m => m.LensModeComment, out text);

        public static int ReadExecuteTime(IntPtr native, out IntPtr text) => Read(native, m => m.ExecuteTime, out text);

        public static int ReadDirectoryPath(IntPtr native, out IntPtr text) => Read(native, m => m.DirectoryPath, out text);

        public static int ReadCaliperDefPath(IntPtr native, out IntPtr text) => Read(native, m => m.CaliperDefPath, out text);

        public static int ReadFilePath(IntPtr native, out IntPtr text) => Read(native, m => m.FilePath, out text);

        private static int Read(IntPtr native, int layer, Func<SimulatedMeasurement, int> value, out ulong data)
        {
            data = 0;
            SimulatedDevice device = SimulatedDevice.Find(native);
            if (device == null)
                return SimulatedDevice.NoDevice;
            if (device.Measurement == null)
                return SimulatedDevice.MeasurementResultNotExists;
            if (layer < 0 || layer >= device.Measurement.LayerCount)
                return SimulatedDevice.InvalidParameter;
            data = (ulong)value(device.Measurement);
            return SimulatedDevice.Ok;
        }

        private static int Read(IntPtr native, Func<SimulatedMeasurement, string> value, out IntPtr text)
        {
            text = IntPtr.Zero;
            SimulatedDevice device = SimulatedDevice.Find(native);
            if (device == null)
                return SimulatedDevice.NoDevice;
            if (device.Measurement == null)
                return SimulatedDevice.MeasurementResultNotExists;
            device.ReleaseHandedOut();
            text = device.HandOut(Marshal.StringToHGlobalUni(value(device.Measurement)));
            return SimulatedDevice.Ok;
        }
    }
}
