/*
 * Exposes start, poll and cancel calls for asynchronous device operations by forwarding each one
 * to a native entry point together with the instance's m_NativePtr. The Start methods and
 * CancelAsyncOperation reduce the native integer to CVK_RESULT: 0 is RESULT_OK, and any other code
 * or any thrown exception is RESULT_NG, so no exception leaves them. GetAsyncResult is the polling
 * side. It takes the PROGRESS_TYPE that names which operation to read and returns its Progress
 * along with data and error strings. Unlike the other methods, it lets exceptions reach the
 * caller.
 */
using System;
using System.Runtime.InteropServices;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="Keyence.VkViewer.RemoteOperation.Client.IAsyncOperationService"/>.
    /// </summary>
    public partial class AsyncOperationServiceClr
    {
        #region functions

        /// <summary>
        /// StartMeasureAndCompare.
        /// </summary>
        /// <param name="useProgram">Use compare program when true.</param>
        /// <param name="compareProgramPath">Compare program path.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public unsafe CVK_RESULT StartMeasureAndCompare(bool useProgram, string compareProgramPath)
        {
            // Starts as IntPtr.Zero so the finally block can free it even if the allocation itself
            // throws; freeing IntPtr.Zero does nothing.
            IntPtr interop = IntPtr.Zero;
            try
            {
                // Copies the path into unmanaged memory as a null-terminated UTF-16 string, and a
                // null path gives IntPtr.Zero. The path is marshalled even when useProgram is
                // false, and the flag is passed through unchanged.
                interop = Marshal.StringToHGlobalUni(compareProgramPath);
                var result = RemoteOperation.Client.__AsyncOperationServiceClr.StartMeasureAndCompare(m_NativePtr, useProgram, interop.ToPointer());
                // Any nonzero native code maps to NG, so both 1 and -5 give RESULT_NG.
                if (result != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            finally
            {
                // The buffer is freed right after the call, also when it throws, so the native side
                // must not keep the pointer past it.
                Marshal.FreeHGlobal(interop);
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// StartAutofocus.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT StartAutofocus()
        {
            try
            {
                // Takes no argument beyond the native pointer, and its result is mapped the same
                // way as StartMeasureAndCompare.
                var result = RemoteOperation.Client.__AsyncOperationServiceClr.StartAutoFocus(m_NativePtr);
                if (result != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// StartFocus.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT StartFocus()
        {
            try
            {
                var result = RemoteOperation.Client.__AsyncOperationServiceClr.StartFocus(m_NativePtr);
                if (result != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// StartAutoTune.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT StartAutoTune()
        {
            try
            {
                var result = RemoteOperation.Client.__AsyncOperationServiceClr.StartAutoTune(m_NativePtr);
                if (result != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// StartAutoLight.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT StartAutoLight()
        {
            try
            {
                var result = RemoteOperation.Client.__AsyncOperationServiceClr.StartAutoLight(m_NativePtr);
                if (result != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// GetAsyncResult.
        /// </summary>
        /// <param name="type">Progress type.</param>
        /// <param name="data">Data.</param>
        /// <param name="errorString">Error message.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes", Justification = "Required by RemoteOperation.")]
        public Progress GetAsyncResult(PROGRESS_TYPE type, out string data, out string errorString)
        {
            // Both out strings are set to null first, so they stay null unless the native call
            // succeeds and its buffers are read.
            errorString = null;
            data = null;
            Progress result = Progress._Progress_NotRunning;

            try
            {
                // The type is passed as its enum number, so PROGRESS_TYPE_AUTOFOCUS goes over as 1
                // and PROGRESS_TYPE_AUTOLIGHT as 4.
                var ret = RemoteOperation.Client.__AsyncOperationServiceClr.GetAsyncResult(
                    m_NativePtr, (int)type, out int progress, out IntPtr interop, out IntPtr error);
                // The progress is converted before the return code is checked. A native value
                // outside 0 to 3 becomes an unnamed Progress value without any error.
                result = (Progress)progress;
                // Only a negative code counts as failure here, so a positive code still returns
                // the progress. A negative code throws, and the catch below rethrows it instead of
                // mapping it to NG.
                if (ret < 0)
                    throw new Exception();
                // PtrToStringAuto reads each buffer in the platform's default character set and
                // gives null for a zero pointer, so data or errorString may be null even on
                // success.
                data = System.Runtime.InteropServices.Marshal.PtrToStringAuto(interop);
                errorString = System.Runtime.InteropServices.Marshal.PtrToStringAuto(error);
            }
            catch (Exception)
            {

                // Rethrows the original exception with its stack trace, so both the negative-code
                // exception and marshalling failures reach the caller.
                throw;
            }
            return result;
        }

        /// <summary>
        /// CancelAsyncOperation.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT CancelAsyncOperation()
        {
            try
            {
                // Cancel takes no PROGRESS_TYPE, only the native pointer, and any nonzero code is
                // NG.
                int ret = RemoteOperation.Client.__AsyncOperationServiceClr.CancelAsyncOperation(
                    m_NativePtr);
                if (ret != 0)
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
