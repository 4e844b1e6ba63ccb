/*
 * Copies Start, Max and Rate between XyStageSpeed and XyStageSpeedProxy, creating a new object
 * each time.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public static class XyStageSpeedConverter
    {
        public static XyStageSpeed ToClient(this XyStageSpeedProxy source)
        {
            return new XyStageSpeed
            {
                Start = source.Start,
                Max = source.Max,
                Rate = source.Rate,
            };
        }

        /// <summary>
        /// Accepts any IXyStageSpeed implementation, not only XyStageSpeed, and reads just its
        /// three properties; a null source throws when they are read.
        /// </summary>
        public static XyStageSpeedProxy ToProxy(this IXyStageSpeed source)
        {
            return new XyStageSpeedProxy
            {
                Start = source.Start,
                Max = source.Max,
                Rate = source.Rate,
            };
        }
    }
}
