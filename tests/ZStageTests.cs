/*
 * Moves the Z stage with absolute, relative and origin moves, and after each move copies the
 * current position into the measurement settings as the upper or lower scan limit. The test then
 * reads those limits back to check they match the positions reached.
 */
using System;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    public class ZStageTests : IDisposable
    {
        private readonly Viewer _viewer = new Viewer();

        public void Dispose()
        {
            _viewer.Dispose();
        }

        /// <summary>
        /// Each move also hands the new Z to the measurement settings, which take it as a scan limit.
        /// </summary>
        [Fact]
        public void MovesAndHandsTheZOnToTheMeasurementSettings()
        {
            var stage = _viewer.ZStage;
            var parameters = _viewer.Parameters;
            int position, upper, lower;

            Ok(stage.MoveZStageAbsolute(7000000));
            Ok(stage.GetZStagePosition(out position));
            Assert.Equal(7000000, position);
            Ok(parameters.SetCurrentLensPositionAsUpper());

            // A relative move adds to the current position: 7000000 − 2500 = 6997500.
            Ok(stage.MoveZStageRelative(-2500));
            Ok(stage.GetZStagePosition(out position));
            Assert.Equal(6997500, position);
            Ok(parameters.SetCurrentLensPositionAsLower());

            Ok(parameters.GetUpperPosition(out upper));
            Ok(parameters.GetLowerPosition(out lower));
            Assert.Equal(7000000, upper);
            Assert.Equal(6997500, lower);

            Ok(stage.MoveZStageToOrigin());
            Ok(stage.GetZStagePosition(out position));
            // Setting the upper limit again after the origin move replaces the earlier 7000000
            // with 0.
            Ok(parameters.SetCurrentLensPositionAsUpper());
            Ok(parameters.GetUpperPosition(out upper));
            Assert.Equal(0, position);
            Assert.Equal(0, upper);
        }
    }
}
