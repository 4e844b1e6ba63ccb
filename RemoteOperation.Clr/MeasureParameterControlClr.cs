/*
 * Sets measurement parameters through native calls on m_NativePtr: lens height, lens
 * magnification, mounting direction and whether height correction applies. Values go through
 * unchanged, enums as their numbers, with no range checks here. Each setter returns RESULT_OK only
 * when the native code is 0; other codes and exceptions give RESULT_NG.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IMeasureParameterControl"/>.
    /// </summary>
    public partial class MeasureParameterControlClr
    {
        #region properties

        /// <summary>
        /// Lens height.
        /// </summary>
        /// <param name="height">Lens height.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetLensHeight(int height)
        {
            try
            {
                // height is passed as given, so a value the native side rejects shows only as a
                // nonzero code and therefore NG.
                int code = RemoteOperation.Client.__MeasureParameterControlClr.SetLensHeight(
                    m_NativePtr, height);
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
        /// Lens magnification.
        /// </summary>
        /// <param name="magnification">Lens magnification.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetLensMagnification(int magnification)
        {
            try
            {
                // Uses the same mapping as the other setters, so a native 0 gives OK and a native
                // 2 gives NG.
                var ret = RemoteOperation.Client.__MeasureParameterControlClr.SetLensMagnification(
                    m_NativePtr, magnification);
                if (ret != 0)
                    return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
            return (CVK_RESULT)_RESULT.RESULT_OK;
        }

        /// <summary>
        /// Mounting direction.
        /// </summary>
        /// <param name="direction">Mounting direction.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetMountingDirection(MountingDirection direction)
        {
            try
            {
                // Downward is sent as 0 and Upward as 1.
                int code = RemoteOperation.Client.__MeasureParameterControlClr.SetMountingDirection(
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
        /// Setting whether to apply the value of 'measurement data correction' menu.
        /// </summary>
        /// <param name="enable">Apply when true.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetHeightCorrection(bool enable)
        {
            try
            {
                // enable is passed through as a bool, not converted to a number like the enum
                // setters.
                int code = RemoteOperation.Client.__MeasureParameterControlClr.SetHeightCorrection(
                    m_NativePtr, enable);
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
