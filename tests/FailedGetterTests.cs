using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Xunit;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// The server answers a failed getter with its result and no value; the client library passes
    /// that result on instead of failing on the missing value. The plane angle is missing before
    /// any estimate; the settings, the lights among them, once their service is disposed.
    /// </summary>
    public class FailedGetterTests
    {
        [Theory]
        [InlineData("GetPlaneAngle", VK_Result.MeasurementResultNotExists)]
        [InlineData("GetLightParameter", VK_Result.Unavailable)]
        [InlineData("GetLaserEdgeEnhancement", VK_Result.Unavailable)]
        [InlineData("GetLaserImageFilterParameter", VK_Result.Unavailable)]
        [InlineData("GetSpectralLayerListCount", VK_Result.Unavailable)]
        public void PassesTheServersResultOn(string getter, VK_Result expected)
        {
            using (var viewer = new Viewer())
            {
                viewer.Device.MeasureParameterControlService.Dispose();
                PlaneAngleResult angle;
                LightParameter light;
                LaserEdgeEnhancement edge;
                LaserImageFilterParameter filter;
                int count;
                var result = getter == "GetPlaneAngle" ? viewer.Data.GetPlaneAngle(out angle)
                    : getter == "GetLightParameter" ? viewer.Light.GetLightParameter(out light)
                    : getter == "GetLaserEdgeEnhancement" ? viewer.Parameters.GetLaserEdgeEnhancement(out edge)
                    : getter == "GetLaserImageFilterParameter" ? viewer.Parameters.GetLaserImageFilterParameter(out filter)
                    : viewer.Parameters.GetSpectralLayerListCount(out count);

                Assert.Equal(expected, result);
            }
        }
    }
}
