/*
 * Forwards XY stage requests to the remote service and turns every exception into a VK_Result
 * instead of letting it escape. Getters convert the service's proxy types into client types with
 * ToClient, and setters do the reverse with ToProxy. A result the service returns is passed back
 * unchanged. When a call throws, out parameters are given default values, because the service
 * never assigned them.
 */
using System;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// An instance keeps only the service it was given and has no other state; VkObject builds a
    /// fresh one on each property access.
    /// </summary>
    public class XyStage : IXyStage
    {
        /// <summary>
        /// This service is shared with the VkObject channel; calls made after that channel is
        /// disposed throw inside the service and come back as one of the three error results.
        /// </summary>
        private readonly IRemoteOperationControlModel _service;

        public XyStage(IRemoteOperationControlModel service)
        {
            _service = service;
        }

        /// <summary>
        /// Any exception reports value as false, because the throwing service call left the out
        /// parameter unassigned and C# requires it to be set before returning.
        /// </summary>
        public VK_Result GetXyStageExists(out bool value)
        {
            try
            {
                // CommunicationException means the pipe broke, TimeoutException means no reply in
                // time; every other exception becomes Fail.
                return _service.GetXyStageExists(out value);
            }
            catch (CommunicationException)
            {
                value = default(bool);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(bool);
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = default(bool);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// A null proxy from the service yields a null position through ?. rather than an
        /// exception, and the service's result code is still returned.
        /// </summary>
        public VK_Result GetXyStagePosition(out XyStagePosition position)
        {
            try
            {
                var result = _service.GetXyStagePosition(out var positionProxy);
                position = positionProxy?.ToClient();
                return result;
            }
            catch (CommunicationException)
            {
                // The default of a class type is null, so a failed call reports a null position
                // together with the mapped error code.
                position = default(XyStagePosition);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                position = default(XyStagePosition);
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                position = default(XyStagePosition);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// The position is copied into a new XyStagePositionProxy before it is sent, so changing
        /// position afterwards does not affect the request.
        /// </summary>
        public VK_Result MoveXyStagePosition(XyStagePosition position)
        {
            try
            {
                // A null position throws inside ToProxy and is returned as Fail.
                return _service.MoveXyStagePosition(position.ToProxy());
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
        /// Reads the moving flag through the service's GetIsMoving and reports false when the call
        /// fails.
        /// </summary>
        public VK_Result GetXyStageIsMoving(out bool value)
        {
            try
            {
                return _service.GetIsMoving(out value);
            }
            catch (CommunicationException)
            {
                value = default(bool);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(bool);
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = default(bool);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Works the same way as GetXyStagePosition: a null stroke proxy gives a null stroke, and
        /// any exception gives null plus the mapped error code.
        /// </summary>
        public VK_Result GetXyStageStroke(out XyStageStroke stroke)
        {
            try
            {
                var result = _service.GetXyStageStroke(out var proxy);
                stroke = proxy?.ToClient();
                return result;
            }
            catch (CommunicationException)
            {
                stroke = default(XyStageStroke);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                stroke = default(XyStageStroke);
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                stroke = default(XyStageStroke);
                return VK_Result.Fail;
            }           
        }

        /// <summary>
        /// Converts Start, Max and Rate through ToClient; a null proxy gives a null speed without
        /// throwing.
        /// </summary>
        public VK_Result GetXyStageSpeed(out XyStageSpeed speed)
        {
            try
            {
                var result = _service.GetXyStageSpeed(out var proxy);
                speed = proxy?.ToClient();
                return result;
            }
            catch (CommunicationException)
            {
                speed = default(XyStageSpeed);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                speed = default(XyStageSpeed);
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                speed = default(XyStageSpeed);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// A null speed makes ToProxy throw NullReferenceException, which the general catch turns
        /// into Fail before anything is sent.
        /// </summary>
        public VK_Result SetXyStageSpeed(XyStageSpeed speed)
        {
            try
            {
                return _service.SetXyStageSpeed(speed.ToProxy());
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
        /// A failure sets length to 0, the same value that default(double) would give.
        /// </summary>
        public VK_Result GetLengthPerPulse(out double length)
        {
            try
            {
                return _service.GetLengthPerPulse(out length);
            }
            catch (CommunicationException)
            {
                length = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                length = 0;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                length = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Passes the correction flag straight to the service with no local validation.
        /// </summary>
        public VK_Result SetXyStageCorrectionEnabled(bool enabled)
        {
            try
            {
                return _service.SetXyStageCorrectionEnabled(enabled);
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
        /// A failure reports enabled as false.
        /// </summary>
        public VK_Result GetXyStageCorrectionEnabled(out bool enabled)
        {
            try
            {
                return _service.GetXyStageCorrectionEnabled(out enabled);
            }
            catch (CommunicationException)
            {
                enabled = default(bool);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                enabled = default(bool);
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                enabled = default(bool);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Stop and origin requests carry no data, so this method adds only the mapping from
        /// exceptions to results.
        /// </summary>
        public VK_Result StopXyStage()
        {
            try
            {
                return _service.StopXyStage();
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

        public VK_Result MoveXyStageToOrigin()
        {
            try
            {
                return _service.MoveXyStageToOrigin();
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
