// Stands in for the native client library that 003 (RemoteOperation.Clr) wraps: its light image converter calls.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RemoteOperation.Client
{
    /// <summary>
    /// Converts images to how they look under the full-color or the monochrome light. Bitmaps come
    /// and go as GC handles: the source handle is taken over and released here, the destination
    /// handle is the caller's to release.
    /// </summary>
    public static unsafe class __LightImageConverterClr
    {
        public static int ConvertBitmapToFullColorLight(IntPtr native, void* source, out void* destination) =>
            Convert(native, source, out destination, color => color);

        public static int ConvertBitmapToMonochromeLight(IntPtr native, void* source, out void* destination) =>
            Convert(native, source, out destination, color =>
            {
                int gray = (int)Math.Round(color.R * 0.299 + color.G * 0.587 + color.B * 0.114);
                return Color.FromArgb(color.A, gray, gray, gray);
            });

        private static int Convert(IntPtr native, void* source, out void* destination, Func<Color, Color> light)
        {
            destination = null;
            GCHandle handle = GCHandle.FromIntPtr((IntPtr)source);
            var bitmap = (Bitmap)handle.Target;
            handle.Free();
            if (SimulatedDevice.Find(native) == null)
                return SimulatedDevice.NoDevice;
            // Only direct-color images can be converted; palette images are refused.
            if ((bitmap.PixelFormat & PixelFormat.Indexed) != 0)
                return SimulatedDevice.InvalidImagePixelFormat;
            var converted = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    converted.SetPixel(x, y, light(bitmap.GetPixel(x, y)));
            destination = GCHandle.ToIntPtr(GCHandle.Alloc(converted)).ToPointer();
            return SimulatedDevice.Ok;
        }
    }
}
