/*
 * Drives the Z stage through native calls on m_NativePtr with the same methods as the XY stage
 * plus a position read. Each method returns RESULT_OK only for native code 0, and RESULT_NG for
 * other codes or exceptions. GetPosition returns its value through an out parameter, so callers
 * must check its result before using the value.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// ZStageClr.
    /// </summary>
    public partial class ZStageClr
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
                // Native 0 means OK, while a native -1 or 3 both return NG.
                int result = RemoteOperation.Client.__ZStageClr.Initialize(m_NativePtr);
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
                int result = RemoteOperation.Client.__ZStageClr.Recover(m_NativePtr);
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
                // Reports only OK or NG; the position after the move has to be read with
                // GetPosition.
                int result = RemoteOperation.Client.__ZStageClr.MoveOrigin(m_NativePtr);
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
        /// <param name="z">Move position.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT MovePosition(double z)
        {
            try
            {
                // z is passed as given, with no range or NaN check here.
                int result = RemoteOperation.Client.__ZStageClr.MovePosition(m_NativePtr, z);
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
        /// GetPosition.
        /// </summary>
        /// <param name="z">Position</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT GetPosition(out double z)
        {
            // NaN is what the caller sees if the native call throws before writing z.
            z = double.NaN;
            try
            {
                // z is handed straight to the native out parameter, so on a nonzero code it holds
                // whatever the call wrote. Read it only after RESULT_OK.
                int result = RemoteOperation.Client.__ZStageClr.GetPosition(m_NativePtr, out z);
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
