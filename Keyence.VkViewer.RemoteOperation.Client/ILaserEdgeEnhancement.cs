using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// In the display of image measured by the laser profiler function, the setting interface for displaying the edge of the height data emphasized (laser pulse emphasis)
    /// </summary>
    public interface ILaserEdgeEnhancement
    {
        /// <summary>
        /// Filter type, direction and intensity together set how height edges are emphasized.
        /// </summary>
        LaserLinearFilterType           Type        { get; set; }

        LaserEdgeEnhancementDirection   Direction   { get; set; }

        LaserEdgeEnhancementIntensity   Intensity   { get; set; }
    }
}
