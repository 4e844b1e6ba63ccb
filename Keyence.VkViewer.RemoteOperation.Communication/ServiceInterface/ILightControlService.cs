/*
 * Reads and writes the light settings as one LightParameterProxy value through a single get and
 * set pair.
 */
namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

    public interface ILightControlService
    {
        LightParameterProxy GetLightParameter();
        void SetLightParameter(LightParameterProxy parameter);
    }
}
