/*
 * Passes a measured Bitmap to the injected ILightImageConverterService for interferometry
 * conversion and reports the outcome as a VK_Result.
 */
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    internal class LightImageConverterModel
    {
        private readonly ILightImageConverterService _lightImageConverterService;

        public LightImageConverterModel(ILightImageConverterService lightImageConverterService)
        {
            _lightImageConverterService = lightImageConverterService;
        }

        public VK_Result ConvertForInterferometry(Bitmap measuredImage, out Bitmap convertedImage)
        {
            // Bitmap is a reference type, so convertedImage is null whenever the conversion
            // throws; callers must check the code before using it.
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _lightImageConverterService.ConvertForInterferometry(measuredImage));
            convertedImage = vkResultWith.Value;
            return vkResultWith.Result;
        }
    }
}
