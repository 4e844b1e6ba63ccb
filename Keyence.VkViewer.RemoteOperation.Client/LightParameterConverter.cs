/*
 * Moves light settings between the client LightParameter and the service-side LightParameterProxy
 * in both directions, copying the five on/off flags and five power bytes field by field. ToProxy
 * runs before a light setting is sent to the service, and ToClient runs after one is read back.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public static class LightParameterConverter
    {
        /// <summary>
        /// Convert the Client side light message format.
        /// </summary>
        /// <param name="source">ToClient format</param>
        /// <returns>LightParameter</returns>
        public static LightParameter ToClient(this LightParameterProxy source)
        {
            // A null source throws on the first read, so callers convert only after the service
            // reports Success.
            return new LightParameter
            {
                IsCoaxialOn = source.IsCoaxialOn,
                IsLeftTopRingOn = source.IsLeftTopRingOn,
                IsLeftBottomRingOn = source.IsLeftBottomRingOn,
                IsRightTopRingOn = source.IsRightTopRingOn,
                IsRightBottomRingOn = source.IsRightBottomRingOn,
                CoaxialPower = source.CoaxialPower,
                LeftTopRingPower = source.LeftTopRingPower,
                LeftBottomRingPower = source.LeftBottomRingPower,
                RightTopRingPower = source.RightTopRingPower,
                RightBottomRingPower = source.RightBottomRingPower
            };
        }

        /// <summary>
        /// Convert to the Proxy message format of light.
        /// </summary>
        /// <param name="source">Interface</param>
        /// <returns>LightParameterProxy</returns>
        public static LightParameterProxy ToProxy(this ILightParameter source)
        {
            // Because it takes the ILightParameter interface, any implementation can be sent, not
            // only LightParameter. The powers are bytes on both sides, so no value needs clamping.
            return new LightParameterProxy
            {
                IsCoaxialOn = source.IsCoaxialOn,
                IsLeftTopRingOn = source.IsLeftTopRingOn,
                IsLeftBottomRingOn = source.IsLeftBottomRingOn,
                IsRightTopRingOn = source.IsRightTopRingOn,
                IsRightBottomRingOn = source.IsRightBottomRingOn,
                CoaxialPower = source.CoaxialPower,
                LeftTopRingPower = source.LeftTopRingPower,
                LeftBottomRingPower = source.LeftBottomRingPower,
                RightTopRingPower = source.RightTopRingPower,
                RightBottomRingPower = source.RightBottomRingPower
            };
        }
    }
}
