/*
 * Sets the lens light power and the ring light power through native calls on m_NativePtr. The
 * percentage is passed unchanged, with no range check here. Native code 0 gives RESULT_OK;
 * anything else, or an exception, gives RESULT_NG.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.ILightControl"/>.
    /// </summary>
    public partial class LightControlClr
    {
        #region properties

        /// <summary>
        /// Lens power.
        /// </summary>
        /// <param name="power">Power[%].</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetLensPower(int power)
        {
            try
            {
                // There is no zero-pointer guard here, unlike SetRingLightPower, so a zero
                // m_NativePtr reaches the native call.
                int code = RemoteOperation.Client.__LightControlClr.SetLensPower(
                m_NativePtr, power);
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
        /// Ring Light power.
        /// </summary>
        /// <param name="power">Power[%].</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT SetRingLightPower(int power)
        {
            try
            {
                // A zero m_NativePtr skips the native call. The code becomes -1 from RESULT_NG,
                // which fails the nonzero check and returns NG.
                int code = m_NativePtr == IntPtr.Zero ? 
                    (int)CVK_RESULT.RESULT_NG :
                    RemoteOperation.Client.__LightControlClr.SetRingLightPower(
                    m_NativePtr, power);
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
