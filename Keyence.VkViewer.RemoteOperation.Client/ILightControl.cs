/*
 * Reads and writes the whole lighting state as one LightParameter value, with each call returning
 * a VK_Result.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Controls the lighting mechanism
    /// </summary>
    public interface ILightControl
    {

        VK_Result GetLightParameter(out LightParameter value);

        VK_Result SetLightParameter(LightParameter value);
    }
}
