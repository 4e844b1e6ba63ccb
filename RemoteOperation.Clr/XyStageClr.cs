/*
 * Drives the XY stage through native calls on m_NativePtr: initialize, recover, move to origin and
 * move to a given X and Y. Each method makes one call and returns RESULT_OK only when the native
 * code is 0. Any other code or a thrown exception gives RESULT_NG, so no exception leaves these
 * methods.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IXyStage"/>.
    /// </summary>
    public partial class XyStageClr
    {
        #region functions

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT Initialize()
        {
            try
            {
                // Any nonzero code, positive or negative, is NG; for example, both -1 and 2 give
                // RESULT_NG.
                int result = RemoteOperation.Client.__XyStageClr.Initialize(m_NativePtr);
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
        /// Recover.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT Recover()
        {
            try
            {
                // Takes no argument beyond the native pointer and maps its code like Initialize.
                int result = RemoteOperation.Client.__XyStageClr.Recover(m_NativePtr);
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
        /// MoveOrigin.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT MoveOrigin()
        {
            try
            {
                // Like the other calls, it reports only OK or NG and gives no position back.
                int result = RemoteOperation.Client.__XyStageClr.MoveOrigin(m_NativePtr);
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
        /// MovePosition.
        /// </summary>
        /// <param name="x">MovePosition X.</param>
        /// <param name="y">MovePosition Y.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT MovePosition(double x, double y)
        {
            try
            {
                // x and y are passed as given, with no range or NaN check here. A NaN coordinate
                // reaches the native call, and a rejected position shows only as a nonzero code.
                int result = RemoteOperation.Client.__XyStageClr.MovePosition(m_NativePtr, x, y);
                if (result != 0)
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
