using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Access the class that converts light image
    /// </summary>
    public interface ILightImageConverter
    {
        /// <summary>
        /// convert to image for interferometry
        /// </summary>
        VK_Result ConvertForInterferometry(Bitmap measuredImage, out Bitmap convertedImage);

    }
}
