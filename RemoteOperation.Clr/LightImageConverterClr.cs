/*
 * Converts a managed Bitmap into a full-color or monochrome light image through native calls. Each
 * method wraps the source bitmap as a pointer with _DataWrapperIntPtr and passes it with
 * m_NativePtr. It then unwraps the returned handle into a Bitmap with
 * miClrCommon._DataWrapperIntPtrToSharp. destination is null on every NG path: a null source, a
 * nonzero native code or an exception.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.ILightImageConverter"/>.
    /// </summary>
    public partial class LightImageConverterClr
    {
        #region functions

        /// <summary>
        /// ConvertBitmapToFullColorLight.
        /// </summary>
        /// <param name="source">Source bitmap.</param>
        /// <param name="destination">Converted bitmap.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public unsafe CVK_RESULT ConvertBitmapToFullColorLight(Bitmap source, out Bitmap destination)
        {
            destination = null;
            // A null source is rejected before any wrapping or native call happens.
            if (source == null)
                return (CVK_RESULT)_RESULT.RESULT_NG;
            try
            {
                // The wrapper is converted to IntPtr, then to a raw pointer for the native call.
                IntPtr sourceHandle = new _DataWrapperIntPtr<Bitmap>(source);
                var result = RemoteOperation.Client.__LightImageConverterClr.ConvertBitmapToFullColorLight(
                    m_NativePtr, sourceHandle.ToPointer(), out var destinationHandle);
                // Any nonzero code returns before unwrapping, so destinationHandle is not read on
                // failure.
                if (result != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
                // The handle is cast to IntPtr and unwrapped. If that throws, the catch returns NG
                // with destination still null.
                destination = miClrCommon._DataWrapperIntPtrToSharp<Bitmap>((IntPtr)destinationHandle);
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// ConvertBitmapToMonochromeLight.
        /// </summary>
        /// <param name="source">Source bitmap.</param>
        /// <param name="destination">Converted bitmap.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public unsafe CVK_RESULT ConvertBitmapToMonochromeLight(Bitmap source, out Bitmap destination)
        {
            destination = null;
            // Uses the same null check and flow as the full-color conversion; only the native
            // entry point differs.
            if (source == null)
                return (CVK_RESULT)_RESULT.RESULT_NG;
            try
            {
                IntPtr sourceHandle = new _DataWrapperIntPtr<Bitmap>(source);
                var result = RemoteOperation.Client.__LightImageConverterClr.
                    ConvertBitmapToMonochromeLight(m_NativePtr, sourceHandle.ToPointer(), out var destinationHandle);
                // As with the full-color version, any nonzero native code is NG.
                if (result != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
                destination = miClrCommon._DataWrapperIntPtrToSharp<Bitmap>((IntPtr)destinationHandle);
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
