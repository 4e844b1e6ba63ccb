/*
 * Keeps the native pointer of the client library and a set of private readers, each of which calls
 * one exported function with that pointer and casts the returned int straight to VK_Result.
 * Numeric readers pass a layer index and receive a ulong. String readers receive a pointer to a
 * UTF-16 string and turn it into a managed string through ToWString, while ReadPosition turns a
 * pixel buffer into a bitmap. ReadWStringInternal wraps any string reader so callers get a string
 * or null, and CopyArrayFromReadValue fits read arrays into caller buffers.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// MeasuredDataControlClr: the native object it wraps and the readers behind its members.
    /// </summary>
    public partial class MeasuredDataControlClr : IMeasuredDataControlClr
    {
        #region fields

        /// <summary>
        /// Native object of the client library.
        /// </summary>
        private readonly IntPtr m_NativePtr;

        #endregion

        #region constructors

        /// <summary>
        /// Wraps a native object of the client library.
        /// </summary>
        /// <param name="nativePtr">Native object.</param>
        public MeasuredDataControlClr(IntPtr nativePtr)
        {
            m_NativePtr = nativePtr;
        }

        #endregion

        #region functions

        /// <summary>
        /// Starts from null and keeps the reader's string only when it reports Success; any other
        /// code gives null, even if the reader filled in a string.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Security", "CA5122:PInvokeDeclarationsShouldNotBeSafeCriticalFxCopRule", Justification = "Required by RemoteOperation")]
        internal string ReadWStringInternal(ReadWStringFunction func)
        {
            // On failure null is returned.
            string data = null;
            VK_Result ret = func.Invoke(ref data);
            return ret == VK_Result.Success ? data : null;
        }

        /// <summary>
        /// Copies the read values into the caller's buffer, as many as both hold.
        /// </summary>
        private static void CopyArrayFromReadValue<T>(T[] source, T[] destination)
        {
            // Copies the smaller of the two lengths: a 10-element source into a 4-element
            // destination copies the first 4, and a 4-element source into a 10-element destination
            // leaves elements 4 to 9 as they were.
            Array.Copy(source, destination, Math.Min(source.Length, destination.Length));
        }

        /// <summary>
        /// Reads the position data as a 32bpp bitmap, one value a pixel.
        /// </summary>
        private unsafe VK_Result ReadPosition(ref Bitmap bitmap)
        {
            // On code 0, the buffer of width by height 4-byte pixels is copied into a new bitmap;
            // on any other code, the caller's bitmap is left as passed and data is not read.
            int ret = RemoteOperation.Client.__MeasuredDataControlClr.ReadPosition(m_NativePtr, out byte* data, out int width, out int height);
            if (ret == 0)
                bitmap = NativeBitmapHelper.CreateArgbBitmap(data, width, height);
            // The raw code is cast without checking, so values with no named VK_Result member come
            // back unchanged.
            return (VK_Result)ret;
        }

        private VK_Result ReadBmpWidth(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadBmpWidth(m_NativePtr, layer, out data);

        private VK_Result ReadBmpHeight(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadBmpHeight(m_NativePtr, layer, out data);

        private VK_Result ReadLayerCount(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadLayerCount(m_NativePtr, layer, out data);

        private VK_Result ReadScanRangeX(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadScanRangeX(m_NativePtr, layer, out data);

        private VK_Result ReadScanRangeY(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadScanRangeY(m_NativePtr, layer, out data);

        private VK_Result ReadScanRangeZ(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadScanRangeZ(m_NativePtr, layer, out data);

        private VK_Result ReadCutLineCountX(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadCutLineCountX(m_NativePtr, layer, out data);

        private VK_Result ReadCutLineCountY(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadCutLineCountY(m_NativePtr, layer, out data);

        private VK_Result ReadPitchZ(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadPitchZ(m_NativePtr, layer, out data);

        private VK_Result ReadInterpolationMethod(int layer, ref ulong data) => (VK_Result)RemoteOperation.Client.__MeasuredDataControlClr.ReadInterpolationMethod(m_NativePtr, layer, out data);

        /// <summary>
        /// Arguments are evaluated left to right, so the native call assigns text before text is
        /// passed on; the string is converted whatever code the call returned.
        /// </summary>
        private VK_Result ReadUserCommentText(ref string data) => ToWString(RemoteOperation.Client.__MeasuredDataControlClr.ReadUserCommentText(m_NativePtr, out var text), text, ref data);

        private VK_Result ReadLensModeComment(ref string data) => ToWString(RemoteOperation.Client.__MeasuredDataControlClr.ReadLensModeComment(m_NativePtr, out var text), text, ref data);

        private VK_Result ReadExecuteTime(ref string data) => ToWString(RemoteOperation.Client.__MeasuredDataControlClr.ReadExecuteTime(m_NativePtr, out var text), text, ref data);

        private VK_Result ReadDirectoryPath(ref string data) => ToWString(RemoteOperation.Client.__MeasuredDataControlClr.ReadDirectoryPath(m_NativePtr, out var text), text, ref data);

        private VK_Result ReadCaliperDefPath(ref string data) => ToWString(RemoteOperation.Client.__MeasuredDataControlClr.ReadCaliperDefPath(m_NativePtr, out var text), text, ref data);

        private VK_Result ReadFilePath(ref string data) => ToWString(RemoteOperation.Client.__MeasuredDataControlClr.ReadFilePath(m_NativePtr, out var text), text, ref data);

        /// <summary>
        /// Reads a native wide string; a zero pointer gives null.
        /// </summary>
        private static VK_Result ToWString(int ret, IntPtr text, ref string data)
        {
            // Copies UTF-16 characters up to the first null into a new managed string; IntPtr.Zero
            // gives null.
            data = Marshal.PtrToStringUni(text);
            return (VK_Result)ret;
        }

        #endregion
    }
}
