/*
 * Sets the lens color mode through a native call on m_NativePtr, passing LensColorMode as its
 * number (Color 0, Monochrome 1). It returns RESULT_OK only for native code 0; any other code or
 * an exception gives RESULT_NG.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.ILens"/>.
    /// </summary>
    public partial class LensClr
    {
        #region functions

        /// <summary>
        /// SetColorMode.
        /// </summary>
        /// <param name="mode"> <see cref="LensColorMode"/>.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetColorMode(LensColorMode mode)
        {
            try
            {
                int code = RemoteOperation.Client.__LensClr.SetColorMode(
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
        #endregion
    }
}
