namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// An intarface for a xy stage position.
    /// </summary>
    public interface IXyStagePosition
    {
        /// <summary>
        /// A X index position in micro meter.
        /// </summary>
        double X { get; set; }

        /// <summary>
        /// A Y index position in micro meter.
        /// </summary>
        double Y { get; set; }
    }
}
