using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// Helpers shared by the wrappers.
    /// </summary>
    internal static class miClrCommon
    {
        /// <summary>
        /// Takes the object out of a handle that the native side handed over, and releases the
        /// handle. A zero handle gives the default value.
        /// </summary>
        /// <typeparam name="T">Type of the object.</typeparam>
        /// <param name="ptr">Handle.</param>
        /// <returns>The object.</returns>
        internal static T _DataWrapperIntPtrToSharp<T>(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return default(T);
            T data = ((_DataWrapperIntPtr<T>)ptr).Data;
            GCHandle.FromIntPtr(ptr).Free();
            return data;
        }

        /// <summary>
        /// Copies the pixel data of a bitmap row by row into an array, as much as it holds. A null
        /// bitmap copies nothing.
        /// </summary>
        /// <param name="bitmap">Source bitmap.</param>
        /// <param name="data">Destination.</param>
        internal static void ReadArrayFromBitmap(Bitmap bitmap, byte[] data)
        {
            if (bitmap == null)
                return;
            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, bitmap.PixelFormat);
            try
            {
                int rowBytes = bitmap.Width * Image.GetPixelFormatSize(bitmap.PixelFormat) / 8;
                for (int y = 0, offset = 0; y < bitmap.Height && offset < data.Length; y++, offset += rowBytes)
                    Marshal.Copy(bits.Scan0 + y * bits.Stride, data, offset, Math.Min(rowBytes, data.Length - offset));
            }
            finally
            {
                bitmap.UnlockBits(bits);
            }
        }
    }
}
