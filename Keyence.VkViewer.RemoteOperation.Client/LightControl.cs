using System;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Client wrapper for lighting calls. Every service failure becomes a VK_Result code and never
    /// an exception, so callers must check the return value.
    /// </summary>
    public class LightControl : ILightControl
    {
        private IRemoteOperationControlModel _service;

        public LightControl(IRemoteOperationControlModel service)
        {
            _service = service;
        }

        public VK_Result GetLightParameter(out LightParameter value)
        {
            try
            {
                LightParameterProxy proxy;
                // The proxy is converted only on Success. Any other result from the service comes
                // with a null proxy and gives a null value, and the service's code is kept.
                var result = _service.GetLightParameter(out proxy);
                value = result == VK_Result.Success ? proxy.ToClient() : null;
                return result;
            }
            catch(System.ServiceModel.CommunicationException)
            {
                // On any failure the out value is null, so callers must test the result before
                // using it.
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        public VK_Result SetLightParameter(LightParameter value)
        {
            try
            {
                // A null value throws inside ToProxy before the service is reached, and the call
                // returns Fail.
                return _service.SetLightParameter(value.ToProxy());
            }
            catch(System.ServiceModel.CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                return VK_Result.Fail;
            }
        }
    }
}
