/*
 * Reads position data into a caller-supplied byte array by handing ReadBitmapInternal the
 * ReadPosition overload that fills a Bitmap. Any exception is turned into RESULT_NG.
 */
using RemoteOperation.Client;
using System;
using System.Drawing.Imaging;
using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// IMeasuredDataControlClr.
    /// </summary>
    public partial class MeasuredDataControlClr
    {
        #region functions

        /// <summary>
        /// ReadPosition.
        /// </summary>
        /// <param name="data">Position data file holder.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Required by RemoteOperation.")]
        public CVK_RESULT ReadPosition(byte[] data)
        {
            try
            {
                // The method group binds to the overload that matches ReadBitmapFunction, not to
                // this byte[] method. ReadBitmapInternal has no catch of its own, so copy failures
                // end up here.
                return ReadBitmapInternal(data, ReadPosition);
            }
            catch (Exception)
            {

                return (CVK_RESULT)_RESULT.RESULT_NG;
            }
        }
        #endregion
    }
}
