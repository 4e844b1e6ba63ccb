/*
 * Reads and writes the light parameters of the injected ILightControlService, turning service
 * exceptions into VK_Result codes through ExceptionToVkResultWrapper.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    internal class LightModel
    {
        private readonly ILightControlService _lightControlService;

        public LightModel(ILightControlService lightControlService)
        {
            _lightControlService = lightControlService;
        }

        public VK_Result GetLightParameter(out LightParameterProxy value)
        {
            // When the read throws, value is default(LightParameterProxy) and the code from the
            // wrapper gives the reason.
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _lightControlService.GetLightParameter());
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        public VK_Result SetLightParameter(LightParameterProxy value)
        {
            // The proxy is forwarded as given; a rejection by the service comes back as a code
            // from the wrapper's table, or as Fail.
            return ExceptionToVkResultWrapper.Execute(() => _lightControlService.SetLightParameter(value));
        }
    }
}
