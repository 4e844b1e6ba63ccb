using RemoteOperation.Client;
using System.Drawing.Imaging;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// IMeasuredDataControlClr.
    /// </summary>
    public partial interface IMeasuredDataControlClr
    {
        #region functions

        /// <summary>
        /// ReadPosition.
        /// </summary>
        /// <param name="data">Position data file holder.</param>
        /// <returns>CVK_RESULT.</returns>
        CVK_RESULT ReadPosition(byte[] data);

        #endregion
    }
}
