using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// Copies native image buffers into bitmaps.
    /// </summary>
    internal static unsafe partial class NativeBitmapHelper
    {
        /// <summary>
        /// Copies 32bpp ARGB pixel data, 4 bytes a pixel with no row padding, into a bitmap.
        /// </summary>
        /// <param name="data">Pixel data.</param>
        /// <param name="bitmap">Destination bitmap.</param>
        internal static void CopyArgbDataToBitmap(byte* data, Bitmap bitmap)
        {
            CopyDataToBitmap(data, bitmap, 4);
        }

        /// <summary>
        /// Copies 24bpp RGB pixel data, 3 bytes a pixel with no row padding, into a bitmap.
        /// </summary>
        /// <param name="data">Pixel data.</param>
        /// <param name="bitmap">Destination bitmap.</param>
        internal static void CopyRgbDataToBitmap(byte* data, Bitmap bitmap)
        {
            CopyDataToBitmap(data, bitmap, 3);
        }

        /// <summary>
        /// Copies row by row, as the bitmap's rows are Stride bytes apart.
        /// </summary>
        private static void CopyDataToBitmap(byte* data, Bitmap bitmap, int bytesPerPixel)
        {
            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            try
            {
                long rowBytes = (long)bitmap.Width * bytesPerPixel;
                for (int y = 0; y < bitmap.Height; y++)
                    Buffer.MemoryCopy(data + y * rowBytes, (byte*)bits.Scan0 + (long)y * bits.Stride, rowBytes, rowBytes);
            }
            finally
            {
                bitmap.UnlockBits(bits);
            }
        }
    }
}
