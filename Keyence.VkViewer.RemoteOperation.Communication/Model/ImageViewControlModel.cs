/*
 * Wraps the injected IImageViewControlService so that each view operation returns a VK_Result code
 * instead of throwing, and the current view type is read back through an out parameter. Starting a
 * live view also switches the view type to match, within a single wrapped call.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    internal class ImageViewControlModel
    {
        private readonly IImageViewControlService _imageViewControlService;

        public ImageViewControlModel(IImageViewControlService imageViewControlService)
        {
            _imageViewControlService = imageViewControlService;
        }

        public VK_Result GetViewType(out Parameters.ViewType value)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _imageViewControlService.GetViewType());
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        public VK_Result SaveSnapshot(string fileName)
        {
            return ExceptionToVkResultWrapper.Execute(() => _imageViewControlService.SaveSnapshot(fileName));
        }

        public VK_Result SaveSnapshotAsImage(string fileName)
        {
            return ExceptionToVkResultWrapper.Execute(() => _imageViewControlService.SaveSnapshotAsImage(fileName));
        }

        public VK_Result StartCameraLive()
        {
            // Both steps run inside one wrapper. If StartCameraLive throws, SetViewType is
            // skipped. If SetViewType throws, live view has already started, yet a failure code is
            // returned.
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                _imageViewControlService.StartCameraLive();
                _imageViewControlService.SetViewType(Parameters.ViewType.Camera);
            });
        }

        public VK_Result StartLaserLive()
        {
            // Uses the same two-step order as StartCameraLive but selects the Laser view type.
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                _imageViewControlService.StartLaserLive();
                _imageViewControlService.SetViewType(Parameters.ViewType.Laser);
            });
        }
    }
}
