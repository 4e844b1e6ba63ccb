namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// An intarface for a xy stage stroke.
    /// </summary>
    public interface IXyStageStroke
    {
        /// <summary>
        /// A x stroke in micro meter.
        /// </summary>
        double X { get; set; }

        /// <summary>
        /// A y stroke in micro meter.
        /// </summary>
        double Y { get; set; }
    }
}
