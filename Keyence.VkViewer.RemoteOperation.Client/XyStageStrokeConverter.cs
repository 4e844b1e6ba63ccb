/*
 * Converts a stroke proxy to the client type in one direction only; XyStage reads the stroke but
 * never sends one.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public static class XyStageStrokeConverter
    {
        public static XyStageStroke ToClient(this XyStageStrokeProxy source)
        {
            return new XyStageStroke
            {
                X = source.X,
                Y = source.Y,
            };
        }
    }
}
