/*
 * Copies X and Y between the client XyStagePosition and the wire-side XyStagePositionProxy,
 * creating a new object each time; a null source throws NullReferenceException when its fields are
 * read.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public static class XyStagePositionConverter
    {
        public static XyStagePosition ToClient(this XyStagePositionProxy source)
        {
            return new XyStagePosition
            {
                X = source.X,
                Y = source.Y,
            };
        }

        public static XyStagePositionProxy ToProxy(this XyStagePosition source)
        {
            return new XyStagePositionProxy
            {
                X = source.X,
                Y = source.Y,
            };
        }
    }
}
