/*
 * Forwards an interferometry conversion of a measured bitmap to the remote control model and turns
 * transport and runtime failures into VK_Result codes. The constructor takes the service, and
 * every later call uses it.
 */
using System;
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public class LightImageConverter : ILightImageConverter
    {
        private readonly IRemoteOperationControlModel _service;

        public LightImageConverter(IRemoteOperationControlModel service)
        {
            _service = service;
        }

        public VK_Result ConvertForInterferometry(Bitmap measuredImage, out Bitmap convertedImage)
        {
            try
            {
                // On a normal return, both the code and the converted image come from the service
                // unchanged.
                return _service.ConvertForInterferometry(measuredImage, out convertedImage);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                convertedImage = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                convertedImage = null;
                return VK_Result.Timeout;
            }
            catch(NotSupportedException)
            {
                // This clause comes before the general Exception clause, so an unsupported
                // conversion reports NotSupported rather than Fail.
                convertedImage = null;
                return VK_Result.NotSupported;
            }
            catch(Exception)
            {
                convertedImage = null;
                return VK_Result.Fail;
            }
        }
    }
}
