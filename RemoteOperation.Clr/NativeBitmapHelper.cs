using System.Drawing;
using System.Drawing.Imaging;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// Creates bitmaps from native image buffers.
    /// </summary>
    internal static unsafe partial class NativeBitmapHelper
    {
        /// <summary>
        /// Creates a 32bpp ARGB bitmap from native pixel data.
        /// </summary>
        /// <param name="data">Pixel data.</param>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        /// <returns>Created bitmap.</returns>
        internal static Bitmap CreateArgbBitmap(byte* data, int width, int height)
        {
            // The bitmap is allocated at the given size first; the source must hold width*height*4
            // bytes, e.g. 640x480 needs 1,228,800.
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            CopyArgbDataToBitmap(data, bitmap);
            return bitmap;
        }

        /// <summary>
        /// Creates a 24bpp RGB bitmap from native pixel data.
        /// </summary>
        /// <param name="data">Pixel data.</param>
        /// <param name="width">Width.</param>
        /// <param name="height">Height.</param>
        /// <returns>Created bitmap.</returns>
        internal static Bitmap CreateRgbBitmap(byte* data, int width, int height)
        {
            // For 24bpp the source must supply 3 bytes a pixel, so 640x480 needs 921,600 bytes.
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            CopyRgbDataToBitmap(data, bitmap);
            return bitmap;
        }
    }
}
