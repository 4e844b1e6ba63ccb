/*
 * Drives three device failures through the client library and checks the VK_Result each call
 * returns: height data read before any measurement, parameters loaded from a missing file, and the
 * stage position asked of a viewer built without an XY stage.
 */
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Xunit;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// A failure the microscope reports reaches the caller of the client library as its own result.
    /// </summary>
    public class DeviceErrorTests
    {
        [Theory]
        [InlineData("no result yet", VK_Result.MeasurementResultNotExists)]
        [InlineData("missing file", VK_Result.FileNotFound)]
        [InlineData("no XY stage", VK_Result.XyStageNotExists)]
        public void ReachesTheCallerAsItsResult(string failure, VK_Result expected)
        {
            // The constructor flag is false only for the no-XY-stage case.
            using (var viewer = new Viewer(failure != "no XY stage"))
            {
                int[] heights;
                XyStagePosition position;
                var result = failure == "no result yet" ? viewer.Data.GetHeightData(0, out heights)
                    : failure == "missing file" ? viewer.Parameters.LoadMeasurementParameter(viewer.File("missing.txt"))
                    : viewer.XyStage.GetXyStagePosition(out position);

                Assert.Equal(expected, result);
            }
        }
    }
}
