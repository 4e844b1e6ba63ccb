// Stand-in for the host viewer program and its microscope: the LED lights, coaxial and four ring segments.
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.Range;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// The lights are part of the measurement settings, so they are saved and loaded with them; the
    /// camera image grows brighter with every light switched on.
    /// </summary>
    public class LightControlService : ILightControlService
    {
        private readonly RemoteOperationControlService _device;

        public LightControlService(RemoteOperationControlService device)
        {
            _device = device;
        }

        public LightParameterProxy GetLightParameter()
        {
            var parameter = _device.MeasureParameter.Parameter;
            return new LightParameterProxy()
            {
                IsCoaxialOn = parameter.IsCoaxialOn,
                IsLeftTopRingOn = parameter.IsLeftTopRingOn,
                IsRightTopRingOn = parameter.IsRightTopRingOn,
                IsLeftBottomRingOn = parameter.IsLeftBottomRingOn,
                IsRightBottomRingOn = parameter.IsRightBottomRingOn,
                CoaxialPower = parameter.CoaxialPower,
                LeftTopRingPower = parameter.LeftTopRingPower,
                RightTopRingPower = parameter.RightTopRingPower,
                LeftBottomRingPower = parameter.LeftBottomRingPower,
                RightBottomRingPower = parameter.RightBottomRingPower
            };
        }

        /// <summary>
        /// Every power must lie within LightPowerRange.
        /// </summary>
        public void SetLightParameter(LightParameterProxy lightParameter)
        {
            var parameter = _device.MeasureParameter.Parameter;
            if (lightParameter == null
                || lightParameter.CoaxialPower > LightPowerRange.Max || lightParameter.LeftTopRingPower > LightPowerRange.Max
                || lightParameter.RightTopRingPower > LightPowerRange.Max || lightParameter.LeftBottomRingPower > LightPowerRange.Max
                || lightParameter.RightBottomRingPower > LightPowerRange.Max)
            {
                throw new InvalidParameterException();
            }
            parameter.IsCoaxialOn = lightParameter.IsCoaxialOn;
            parameter.IsLeftTopRingOn = lightParameter.IsLeftTopRingOn;
            parameter.IsRightTopRingOn = lightParameter.IsRightTopRingOn;
            parameter.IsLeftBottomRingOn = lightParameter.IsLeftBottomRingOn;
            parameter.IsRightBottomRingOn = lightParameter.IsRightBottomRingOn;
            parameter.CoaxialPower = lightParameter.CoaxialPower;
            parameter.LeftTopRingPower = lightParameter.LeftTopRingPower;
            parameter.RightTopRingPower = lightParameter.RightTopRingPower;
            parameter.LeftBottomRingPower = lightParameter.LeftBottomRingPower;
            parameter.RightBottomRingPower = lightParameter.RightBottomRingPower;
        }

        /// <summary>
        /// Light on the specimen, 1.0 for the coaxial light at full power; each ring segment adds a
        /// quarter of that at full power.
        /// </summary>
        internal double Illumination()
        {
            var parameter = _device.MeasureParameter.Parameter;
            var light = parameter.IsCoaxialOn ? parameter.CoaxialPower : 0;
            var ring = (parameter.IsLeftTopRingOn ? parameter.LeftTopRingPower : 0) + (parameter.IsRightTopRingOn ? parameter.RightTopRingPower : 0)
                + (parameter.IsLeftBottomRingOn ? parameter.LeftBottomRingPower : 0) + (parameter.IsRightBottomRingOn ? parameter.RightBottomRingPower : 0);
            return (light + ring / 4.0) / 100.0;
        }
    }
}
