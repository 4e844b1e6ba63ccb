/*
 * Forwards Z stage requests to the remote service and returns the service's VK_Result unchanged
 * when the call completes. It maps CommunicationException to CommunicationFailed, TimeoutException
 * to Timeout and any other exception to Fail. Positions and distances are plain ints, passed
 * through without local checks or unit conversion.
 */
using System;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public class ZStage : IZStage
    {
        /// <summary>
        /// This service is taken from the VkObject channel, and its lifetime belongs to that
        /// channel, not to this wrapper.
        /// </summary>
        private readonly IRemoteOperationControlModel _service;

        public ZStage(IRemoteOperationControlModel service)
        {
            _service = service;
        }

        /// <summary>
        /// A failure reports value as 0, because the throwing service call left the out parameter
        /// unassigned.
        /// </summary>
        public VK_Result GetZStagePosition(out int value)
        {
            try
            {
                return _service.GetZStagePosition(out value);
            }
            catch (CommunicationException)
            {
                value = default(int);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(int);
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = default(int);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// distance is an offset from the current position, while MoveZStageAbsolute takes a target
        /// position; both go to the service as given, negative values included.
        /// </summary>
        public VK_Result MoveZStageRelative(int distance)
        {
            try
            {
                return _service.MoveZStageRelative(distance);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        public VK_Result MoveZStageAbsolute(int position)
        {
            try
            {
                return _service.MoveZStageAbsolute(position);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// This method takes no arguments, so a result that does not come from the service can only
        /// mean the call itself threw.
        /// </summary>
        public VK_Result MoveZStageToOrigin()
        {
            try
            {
                return _service.MoveZStageToOrigin();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }
    }
}
