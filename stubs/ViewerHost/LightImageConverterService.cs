// Stand-in for the host viewer program and its microscope: the display conversion of interferometry images.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// Interference fringes show in the green light, so the conversion keeps the green channel and
    /// stretches it to the full grey range.
    /// </summary>
    public class LightImageConverterService : ILightImageConverterService
    {
        public Bitmap ConvertForInterferometry(Bitmap measuredImage)
        {
            if (measuredImage == null)
            {
                throw new InvalidParameterException();
            }
            var bounds = new Rectangle(Point.Empty, measuredImage.Size);
            int[] pixels;
            using (var source = new Bitmap(measuredImage))
            {
                var data = source.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                pixels = new int[bounds.Width * bounds.Height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                source.UnlockBits(data);
            }
            var greens = pixels.Select(pixel => (pixel >> 8) & 0xFF).ToArray();
            var lowest = greens.Min();
            var range = Math.Max(1, greens.Max() - lowest);
            var converted = greens.Select(green => Color.FromArgb((green - lowest) * 255 / range, (green - lowest) * 255 / range, (green - lowest) * 255 / range).ToArgb()).ToArray();
            var bitmap = new Bitmap(bounds.Width, bounds.Height, PixelFormat.Format32bppArgb);
            var target = bitmap.LockBits(bounds, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(converted, 0, target.Scan0, converted.Length);
            bitmap.UnlockBits(target);
            return bitmap;
        }
    }
}
