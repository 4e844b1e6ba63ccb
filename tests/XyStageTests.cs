/*
 * Checks the XY stage through a client wrapper: an absolute move that returns only on arrival, a
 * move to the origin that runs in the background and can be stopped, and settings read back after
 * being written. xUnit creates a new instance for each test, so every test gets its own Viewer,
 * disposed when it ends.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Keyence.VkViewer.RemoteOperation.Client;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    public class XyStageTests : IDisposable
    {
        private readonly Viewer _viewer = new Viewer();

        public void Dispose()
        {
            _viewer.Dispose();
        }

        [Fact]
        public void MovesToThePositionAndReturnsWhenThere()
        {
            var stage = _viewer.XyStage;
            XyStagePosition start, end;
            bool exists, moving;
            Ok(stage.GetXyStageExists(out exists));
            Ok(stage.GetXyStagePosition(out start));

            // For a start of (x, y) the target is (x + 120, y − 40); because this call returns
            // only on arrival, the moving flag read next must be false.
            Ok(stage.MoveXyStagePosition(new XyStagePosition() { X = start.X + 120.0, Y = start.Y - 40.0 }));

            Ok(stage.GetXyStagePosition(out end));
            Ok(stage.GetXyStageIsMoving(out moving));
            Assert.True(exists);
            // The precision of 6 compares the positions rounded to six decimal places.
            Assert.Equal(start.X + 120.0, end.X, 6);
            Assert.Equal(start.Y - 40.0, end.Y, 6);
            Assert.False(moving);
        }

        [Fact]
        public void MovesToTheOriginInTheBackgroundUntilStopped()
        {
            var stage = _viewer.XyStage;
            XyStagePosition start, stopped, origin;
            bool moving;
            Ok(stage.GetXyStagePosition(out start));
            // A speed of 1 for start, maximum and rate keeps the move slow enough to still be
            // running when it is checked straight after the call.
            Ok(stage.SetXyStageSpeed(new XyStageSpeed() { Start = 1.0, Max = 1.0, Rate = 1.0 }));

            // Unlike MoveXyStagePosition, this call returns while the stage is still moving.
            Ok(stage.MoveXyStageToOrigin());
            Ok(stage.GetXyStageIsMoving(out moving));
            Assert.True(moving);
            Ok(stage.StopXyStage());
            Ok(stage.GetXyStageIsMoving(out moving));
            Ok(stage.GetXyStagePosition(out stopped));
            Assert.False(moving);
            // The stopped X must lie between 1.0 and the start, so the stage moved toward zero but
            // stopped at least 1.0 short of it.
            Assert.InRange(stopped.X, 1.0, start.X);

            // At high speed the origin is reached quickly; the loop polls every 5 ms for up to 30
            // seconds and does not fail on timeout itself, leaving that to the origin checks after
            // it.
            Ok(stage.SetXyStageSpeed(new XyStageSpeed() { Start = 5000.0, Max = 10000.0, Rate = 10000.0 }));
            Ok(stage.MoveXyStageToOrigin());
            var clock = Stopwatch.StartNew();
            while (Ok(stage.GetXyStageIsMoving(out moving)) && moving && clock.Elapsed < TimeSpan.FromSeconds(30))
            {
                Thread.Sleep(5);
            }
            Ok(stage.GetXyStagePosition(out origin));
            Assert.Equal(0.0, origin.X);
            Assert.Equal(0.0, origin.Y);
        }

        [Fact]
        public void KeepsSpeedAndCorrectionAndReportsStrokeAndPulse()
        {
            var stage = _viewer.XyStage;
            var speed = new XyStageSpeed() { Start = 2.0, Max = 30.0, Rate = 150.0 };
            XyStageSpeed readSpeed;
            XyStageStroke stroke;
            XyStagePosition position;
            double pulse;
            bool correction;

            // Correction is turned off explicitly so that reading false back shows the setting was
            // kept.
            Ok(stage.SetXyStageSpeed(speed));
            Ok(stage.SetXyStageCorrectionEnabled(false));

            Ok(stage.GetXyStageSpeed(out readSpeed));
            Ok(stage.GetXyStageCorrectionEnabled(out correction));
            Ok(stage.GetXyStageStroke(out stroke));
            Ok(stage.GetXyStagePosition(out position));
            Ok(stage.GetLengthPerPulse(out pulse));
            Assert.Equal(speed.Start, readSpeed.Start);
            Assert.Equal(speed.Max, readSpeed.Max);
            Assert.Equal(speed.Rate, readSpeed.Rate);
            Assert.False(correction);
            // Each axis of the position must lie within zero and the stroke reported for it.
            Assert.InRange(position.X, 0.0, stroke.X);
            Assert.InRange(position.Y, 0.0, stroke.Y);
            Assert.True(pulse > 0.0);
        }
    }
}
