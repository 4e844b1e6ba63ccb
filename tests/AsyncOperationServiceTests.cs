/*
 * Runs the client's asynchronous operations against a Viewer and checks their outcome. Each test
 * starts an operation, waits through _viewer.Wait where it needs the outcome, then reads the
 * device state, HasLastError/GetLastError, or files written under the viewer's folder. Parameters,
 * stages and data come from the same Viewer as the operations, so settings made before a start
 * apply to that operation. Ok, from the static import of Viewer, receives the VK_Result of each
 * call.
 */
using System;
using System.IO;
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    public class AsyncOperationServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test has its own Viewer, released in
        /// Dispose.
        /// </summary>
        private readonly Viewer _viewer = new Viewer();
        private readonly AsyncOperationService _async;

        public AsyncOperationServiceTests()
        {
            _async = _viewer.Async;
        }

        public void Dispose()
        {
            _viewer.Dispose();
        }

        /// <summary>
        /// A scan through 50 mm of Z runs until cancelled, which leaves no result, or stopped with
        /// its data kept, which leaves one.
        /// </summary>
        [Fact]
        public void ScanRunsUntilCancelledOrStopped()
        {
            var parameters = _viewer.Parameters;
            Ok(parameters.SetScanMode(ScanMode.LaserConfocal));
            Ok(parameters.SetLaserMeasurementSize(LaserMeasurementSize.HighQuality_1024_64));
            // 5,000,000 to 55,000,000 nm spans the 50 mm of the summary, so the scan is still
            // running when GetIsRunning is read right after the start.
            Ok(parameters.SetUpperPosition(5000000));
            Ok(parameters.SetLowerPosition(55000000));
            bool running;
            Size size;

            Ok(_async.ExecuteScan());
            Ok(_async.GetIsRunning(out running));
            Assert.True(running);
            Ok(_async.Cancel());
            Ok(_async.GetIsRunning(out running));
            Assert.False(running);
            // The cancelled scan leaves no measurement, so reading the data size gives
            // MeasurementResultNotExists rather than a size.
            Assert.Equal(VK_Result.MeasurementResultNotExists, _viewer.Data.GetDataSize(out size));

            Ok(_async.ExecuteScan());
            // No Wait is needed here: the test expects the operation to have ended, as
            // GetIsRunning then shows, once StopMeasurement returns.
            Ok(_async.StopMeasurement(true));
            Ok(_async.GetIsRunning(out running));
            Assert.False(running);
            Ok(_viewer.Data.GetDataSize(out size));
        }

        [Fact]
        public void AutoFocusAutoRangeAndAutoGainAdjustTheMicroscope()
        {
            int position, upper, lower, gain;
            bool failed;
            // 9,000,000 nm is 1 mm below Specimen.CenterHeight (10,000,000), where the simulated
            // chip centre is in focus; the camera autofocus must bring Z back to within 10,000 nm
            // of it.
            Ok(_viewer.ZStage.MoveZStageAbsolute(9000000));

            Ok(_async.ExecuteCameraAutoFocus());
            _viewer.Wait();
            Ok(_viewer.ZStage.GetZStagePosition(out position));
            Assert.InRange(position, 9990000, 10010000);
            Ok(_async.ExecuteLaserAutoFocus());
            _viewer.Wait();
            // Each operation is waited for before the next starts, and HasLastError is read only
            // once after all five, which must then report no failure.
            Ok(_async.ExecuteLaserAutoRangeSetting());
            _viewer.Wait();
            Ok(_async.ExecuteLaserAutoGain());
            _viewer.Wait();
            Ok(_async.ExecuteInterferometryAutoGain());
            _viewer.Wait();

            Ok(_async.HasLastError(out failed));
            Ok(_viewer.Parameters.GetUpperPosition(out upper));
            Ok(_viewer.Parameters.GetLowerPosition(out lower));
            Ok(_viewer.Parameters.GetLaserGain1(out gain));
            Assert.False(failed);
            // The auto range must leave upper and lower more than 1000 apart, and the laser auto
            // gain must leave gain 1 at a value other than 10000.
            Assert.True(lower - upper > 1000);
            Assert.NotEqual(10000, gain);
        }

        [Fact]
        public void ReportsTheLastError()
        {
            bool failed;
            ErrorCode error;
            // In the ViewerHost stage model a velocity of 10000 µm per tick covers the roughly
            // 70,711 µm from the chip centre (50000, 50000) to (0, 0) in about eight ticks.
            Ok(_viewer.XyStage.SetXyStageSpeed(new XyStageSpeed() { Start = 10000.0, Max = 10000.0, Rate = 10000.0 }));
            // Stage (0, 0) lies off the simulated chip, which Specimen.Covers limits to
            // 40000–60000 µm on both axes, and Specimen.Reflectance there is 0; the camera
            // autofocus is expected to end with AutoFocusFail.
            Ok(_viewer.XyStage.MoveXyStagePosition(new XyStagePosition() { X = 0.0, Y = 0.0 }));

            Ok(_async.ExecuteCameraAutoFocus());
            _viewer.Wait();

            Ok(_async.HasLastError(out failed));
            Ok(_async.GetLastError(out error));
            Assert.True(failed);
            Assert.Equal(ErrorCode.AutoFocusFail, error);
        }

        /// <summary>
        /// A saved scan analysed against itself as template matches fully, in all three entries.
        /// </summary>
        [Fact]
        public void TeachingAnalysisWritesItsResults()
        {
            // A scan first, so SaveAsVk4 has a measurement to write; that one file is both the
            // whole folder and the only template.
            _viewer.Scan();
            var folder = Path.Combine(_viewer.Folder, "scans");
            Directory.CreateDirectory(folder);
            Ok(_viewer.Data.SaveAsVk4(Path.Combine(folder, "part.vk4")));
            var templates = new[] { Path.Combine(folder, "part.vk4") };
            bool failed;

            // The first call writes a tab-separated result.txt; the second, with the three flags
            // false and no language, writes old.txt; the CSV variant writes TeachingResult.csv and
            // the part_profile files into the scanned folder, as the checks below show.
            Ok(_async.ExecuteTeachingAnalysis(folder, templates, true, _viewer.File("result.txt"), true, true, true, "en"));
            _viewer.Wait();
            Ok(_async.HasLastError(out failed));
            Assert.False(failed);
            Ok(_async.ExecuteTeachingAnalysis(folder, templates, true, _viewer.File("old.txt"), false, false, false));
            _viewer.Wait();
            Ok(_async.ExecuteTeachingAnalysisToCsv(folder, templates, false, "ja"));
            _viewer.Wait();

            Assert.Contains("part.vk4\tpart.vk4\t1.000", File.ReadAllText(_viewer.File("result.txt")));
            Assert.Contains("part.vk4", File.ReadAllText(_viewer.File("old.txt")));
            Assert.Contains("part.vk4,part.vk4,1.000", File.ReadAllText(Path.Combine(folder, "TeachingResult.csv")));
            Assert.True(File.Exists(Path.Combine(folder, "part_profile.csv")));
            Assert.True(File.Exists(Path.Combine(folder, "part_profile.png")));
        }

        [Fact]
        public void StitchingJoinsTheTilesIntoOneFile()
        {
            var parameters = _viewer.Parameters;
            XyStagePosition start, end;
            Size size;
            Ok(parameters.SetScanMode(ScanMode.LaserConfocal));
            Ok(parameters.SetLaserMeasurementSize(LaserMeasurementSize.HighQuality_1024_64));
            Ok(_viewer.XyStage.GetXyStagePosition(out start));
            Ok(parameters.SetStitchingEnabled(true));
            // The end point is 2000 µm in +X from the current position; the result must be three
            // 1024 x 64 tiles side by side in X, a file at the given path, and the stage back at
            // its starting X.
            Ok(parameters.SetStitchingPosition(new XyStagePosition() { X = start.X + 2000.0, Y = start.Y }));

            Ok(_async.ExecuteStitching(_viewer.File("stitched.vk7")));
            _viewer.Wait();

            Ok(_viewer.Data.GetDataSize(out size));
            Ok(_viewer.XyStage.GetXyStagePosition(out end));
            Assert.Equal(new Size(3 * 1024, 64), size);
            Assert.True(File.Exists(_viewer.File("stitched.vk7")));
            Assert.Equal(start.X, end.X);
        }
    }
}
