/*
 * Gathers the stage, lens, lighting, image-view and measurement controls behind one disposable
 * object that also declares Connect and Disconnect.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public interface IVkObject : System.IDisposable
    {
        IImageViewControl ImageViewControl { get; }
        
        IZStage ZStage { get; }

        ILens Lens { get; }

        IXyStage XyStage { get; }

        /// <summary>
        /// AsyncOperationService is the only member declared as a method rather than a property, so
        /// each access is a call.
        /// </summary>
        IAsyncOperationService AsyncOperationService();

        IMeasureParameterControl MeasureParameterControl { get; }

        IMeasuredDataControl MeasureDataControl { get; }

        ILightControl LightControl { get; }

        ILightImageConverter LightImageConverter { get; }
        
        VK_Result Connect();

        VK_Result Disconnect();
    }
}
