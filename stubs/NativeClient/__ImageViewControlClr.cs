// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its image view calls.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Image view of the simulated device: a layout of 64x48 views, each showing the sample under
    /// the current lights and color mode.
    /// </summary>
    public static class __ImageViewControlClr
    {
        /// <summary>
        /// Captures the view. The bitmap goes out as a GC handle that the device keeps until the
        /// next capture.
        /// </summary>
        public static int CaptureScreen(IntPtr native, out IntPtr bitmap)
        {
            bitmap = IntPtr.Zero;
            SimulatedDevice device = SimulatedDevice.Find(native);
            if (device == null)
                return SimulatedDevice.NoDevice;
            int columns = device.LayoutMode == 0 ? 1 : 2;
            int rows = device.LayoutMode == 2 ? 2 : 1;
            var screen = new Bitmap(64 * columns, 48 * rows, PixelFormat.Format32bppArgb);
            int b = device.Brightness;
            using (Graphics graphics = Graphics.FromImage(screen))
                graphics.Clear(device.ColorMode == 0 ? Color.FromArgb(b, b * 3 / 4, b / 2) : Color.FromArgb(b, b, b));
            if (device.Capture.IsAllocated)
                device.Capture.Free();
            device.Capture = GCHandle.Alloc(screen);
            bitmap = GCHandle.ToIntPtr(device.Capture);
            return SimulatedDevice.Ok;
        }

        /// <summary>
        /// Layout: 0 single view, 1 two side by side, 2 two by two.
        /// </summary>
        public static int SetLayoutMode(IntPtr native, int mode) => SimulatedDevice.Set(native, mode, 0, 2, (d, v) => d.LayoutMode = v);
    }
}
