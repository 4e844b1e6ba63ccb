/*
 * Holds the shared read helpers used by the measured-data properties and read methods. Each helper
 * invokes a read delegate, then either returns the read value or copies a read array or bitmap
 * into the caller's buffer. It then reduces the VK_Result to Success or not.
 */
using System;
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IMeasuredDataControl"/>.
    /// </summary>
    public partial class MeasuredDataControlClr
    {
        #region functions

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA5122:PInvokeDeclarationsShouldNotBeSafeCriticalFxCopRule", Justification = "Required by RemoteOperation")]
        internal IntPtr ReadLayerSizeTInternal(int layer, ReadLayerSizeTFunction func)
        {
            // A failed read returns IntPtr.Zero, so properties built on it cannot tell a failure
            // from a real zero; for example, a failed width read gives bmpWidth 0.
            ulong data = 0;
            VK_Result ret = func.Invoke(layer, ref data);
            return ret == VK_Result.Success ? (IntPtr)data : IntPtr.Zero;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA5122:PInvokeDeclarationsShouldNotBeSafeCriticalFxCopRule", Justification = "Required by RemoteOperation")]
        internal CVK_RESULT ReadBitmapInternal(byte[] data, ReadBitmapFunction func)
        {
            Bitmap bmp = null;
            // The bitmap is passed to the copy step even when the read failed and it may still be
            // null. It is disposed once its pixels are copied.
            VK_Result ret = func.Invoke(ref bmp);
            using (bmp)
            {
                miClrCommon.ReadArrayFromBitmap(bmp, data);
            }
            // Success is OK; any failure code of the native result is NG.
            return ret == VK_Result.Success ? (CVK_RESULT)_RESULT.RESULT_OK : (CVK_RESULT)_RESULT.RESULT_NG;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA5122:PInvokeDeclarationsShouldNotBeSafeCriticalFxCopRule", Justification = "Required by RemoteOperation")]
        internal CVK_RESULT ReadLayerShortArrayInternal(int layer, ushort[] data, ReadLayerShortArrayFunction func)
        {
            // Starts as an empty array, not null, so the copy step has an array even when the
            // delegate leaves it unchanged. The copy runs whatever the result, and only the result
            // decides OK or NG.
            ushort[] rtData = new ushort[0];
            VK_Result ret = func.Invoke(layer, ref rtData);
            CopyArrayFromReadValue(rtData, data);
            return ret == VK_Result.Success ? (CVK_RESULT)_RESULT.RESULT_OK : (CVK_RESULT)_RESULT.RESULT_NG;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA5122:PInvokeDeclarationsShouldNotBeSafeCriticalFxCopRule", Justification = "Required by RemoteOperation")]
        internal CVK_RESULT ReadLayerIntArrayInternal(int layer, int[] data, ReadLayerIntArrayFunction func)
        {
            // Follows the same flow as the ushort reader, for int arrays.
            int[] rtData = new int[0];
            VK_Result ret = func.Invoke(layer, ref rtData);
            CopyArrayFromReadValue(rtData, data);
            return ret == VK_Result.Success ? (CVK_RESULT)_RESULT.RESULT_OK : (CVK_RESULT)_RESULT.RESULT_NG;
        }

        #endregion
    }
}
