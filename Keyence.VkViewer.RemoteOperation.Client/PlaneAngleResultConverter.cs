using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Builds the client angle result from the proxy's degree values.
    /// </summary>
    public static class PlaneAngleResultConverter
    {
        /// <summary>
        /// Convert the Client side message format.
        /// </summary>
        /// <param name="source">ToClient format</param>
        /// <returns>PlaneAngleResult</returns>
        public static PlaneAngleResult ToClient(this PlaneAngleResultProxy source)
        {
            // A null source throws here, and the caller catches it as Fail.
            return new PlaneAngleResult(source.XAngleDegree, source.YAngleDegree);
        }
    }
}
