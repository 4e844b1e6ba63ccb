using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IMeasureParameterControl"/>.
    /// </summary>
    public partial interface IMeasureParameterControlClr
    {
        /// <summary>
        /// Lens height.
        /// </summary>
        /// <param name="height">Lens height.</param>
        CVK_RESULT SetLensHeight(int height);

        /// <summary>
        /// Lens magnification.
        /// </summary>
        /// <param name="magnification">Lens magnification.</param>
        CVK_RESULT SetLensMagnification(int magnification);

        /// <summary>
        /// Mounting direction.
        /// </summary>
        /// <param name="direction">Mounting direction.</param>
        CVK_RESULT SetMountingDirection(MountingDirection direction);

        /// <summary>
        /// Setting whether to apply the value of 'measurement data correction' menu.
        /// </summary>
        /// <param name="enable">Apply when true.</param>
        CVK_RESULT SetHeightCorrection(bool enable);
    }
}
