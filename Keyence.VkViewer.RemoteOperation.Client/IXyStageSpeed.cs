namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// An interface for a xy stage speed.
    /// </summary>
    public interface IXyStageSpeed
    {
        /// <summary>
        /// A start speed in micro meter.
        /// </summary>
        double Start { get; set; }

        /// <summary>
        /// A max speed in micro meter.
        /// </summary>
        double Max { get; set; }

        /// <summary>
        /// A acceleration speed.
        /// </summary>
        double Rate { get; set; }
    }
}
