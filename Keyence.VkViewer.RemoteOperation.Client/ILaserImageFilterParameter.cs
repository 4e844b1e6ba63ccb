using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Interface for setting the luminosity of the image measured by the laser profiler function
    /// </summary>
    public interface ILaserImageFilterParameter
    {
        /// <summary>
        /// Gamma and Offset adjust brightness; SaturationDisplay marks saturated pixels.
        /// </summary>
        ColorOrder  ColorOrder          { get;set; }

        double      Gamma               { get;set; }

        int         Offset              { get;set; }

        bool        SaturationDisplay   { get;set; }
    }
}
