using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.ILightControl"/>.
    /// </summary>
    public partial interface ILightClr
    {

        #region properties

        /// <summary>
        /// Lens power.
        /// </summary>
        /// <param name="power">Power[%].</param>
        CVK_RESULT SetLensPower(int power);

        /// <summary>
        /// Ring Light power.
        /// </summary>
        /// <param name="power">Power[%].</param>
        CVK_RESULT SetRingLightPower(int power);
        #endregion
    }
}
