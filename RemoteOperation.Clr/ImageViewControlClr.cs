/*
 * Forwards screen capture and layout changes for the image view to native entry points using the
 * instance's m_NativePtr. Each outcome is reduced to CVK_RESULT, and exceptions become RESULT_NG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IImageViewControl"/>.
    /// </summary>
    public partial class ImageViewControlClr
    {
        #region functions

        /// <summary>
        /// CaptureScreen.
        /// </summary>
        /// <param name="bmp">Captured image.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT CaptureScreen(out Bitmap bmp)
        {
            bmp = null;
            try
            {
                // The native return value is ignored here; success is judged only by whether a
                // bitmap handle came back.
                RemoteOperation.Client.__ImageViewControlClr.CaptureScreen(m_NativePtr, out var bitmapHandle);
                if (bitmapHandle == IntPtr.Zero)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
                // bmp is assigned only after the handle unwraps, so on every NG result the caller
                // receives null.
                bmp = ((_DataWrapperIntPtr<Bitmap>)bitmapHandle).Data;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// SetLayoutMode.
        /// </summary>
        /// <param name="mode">ImageViewMode</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetLayoutMode(ImageViewMode mode)
        {
            try
            {
                // The layout is passed as its enum number: Single is 0, Dual is 1 and Quad is 2.
                var ret = RemoteOperation.Client.__ImageViewControlClr.SetLayoutMode(m_NativePtr, (int)mode);
                // Only negative codes are NG here, unlike the wrappers that reject any nonzero
                // code, so a native 1 still yields RESULT_OK.
                if (ret < 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        #endregion
    }
}
