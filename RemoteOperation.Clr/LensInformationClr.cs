/*
 * Applies lens settings through native calls on m_NativePtr: the lens mode, the shooting direction
 * and a reset of temporary parameters. Each method converts its enum to a number, makes one call,
 * and returns RESULT_OK only when the native code is 0. Any other code or an exception is
 * RESULT_NG.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.LensInformation"/>.
    /// </summary>
    public partial class LensInformationClr
    {
        #region properties

        /// <summary>
        /// Lens mode.
        /// </summary>
        /// <param name="mode"> <see cref="LensMode"/>.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetLensMode(LensMode mode)
        {
            try
            {
                // LensMode goes over as Standard 0 or RealTime 1. Values are not checked here, so
                // an integer cast to LensMode outside the enum is passed through.
                int code = RemoteOperation.Client.__LensInformationClr.SetLensMode(
                    m_NativePtr, (int)mode);
                if (code != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// Shooting Direction.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetShootingDirection(MountingDirection direction)
        {
            try
            {
                // Takes a MountingDirection, the same enum used by
                // MeasureParameterControlClr.SetMountingDirection, and sends it as Downward 0 or
                // Upward 1.
                int code = RemoteOperation.Client.__LensInformationClr.SetShootingDirection(
                    m_NativePtr, (int)direction);
                if (code != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// Clear temporary parameters.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT ClearTemporaryParameters()
        {
            try
            {
                // Takes no argument beyond the native pointer and maps its code like the other
                // setters.
                int code = RemoteOperation.Client.__LensInformationClr.ClearTemporaryParameters(
                    m_NativePtr);
                if (code != 0)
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
