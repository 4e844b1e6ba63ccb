/*
 * Tests the lens turret through a Viewer created per test and disposed afterwards. The first test
 * reads the revolver position, the lens there and at Revolver6, ring illumination and the
 * spectrometry adaptor, expecting position 1 with an ordinary lens and an interferometry lens at
 * 6. The second test sets lights, digital gain and auto saturation, moves to positions 4, 6 and
 * back to 1, and checks after each move which settings were reset and which scan mode the new lens
 * brings.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    public class LensTests : IDisposable
    {
        private readonly Viewer _viewer = new Viewer();

        public void Dispose()
        {
            _viewer.Dispose();
        }

        [Fact]
        public void ReportsTheLensesOfTheTurret()
        {
            var lens = _viewer.Lens;
            RevolverLocation position;
            LensInformation current, interferometry;
            bool ring, spectrometry;

            Ok(lens.GetRevolverPosition(out position));
            Ok(lens.GetCurrentLensInformation(out current));
            Ok(lens.GetLensInformation(RevolverLocation.Revolver6, out interferometry));
            Ok(lens.IsRingIlluminationAttached(position, out ring));
            Ok(lens.GetSpectrometryAdaptorConnected(out spectrometry));

            Assert.Equal(RevolverLocation.Revolver1, position);
            Assert.False(current.IsInterferometryLens);
            Assert.True(interferometry.IsInterferometryLens);
            Assert.NotEqual(current.Name, interferometry.Name);
            Assert.True(ring);
            Assert.True(spectrometry);
        }

        /// <summary>
        /// After the move the server adjusts the settings to the new lens: ring lights off where no
        /// ring is fitted, digital gain and auto saturation reset, and the scan mode follows an
        /// interferometry lens, whose camera then gets its exposure from the auto gain.
        /// </summary>
        [Fact]
        public void MoveRevolverPositionAdjustsTheSettingsToTheNewLens()
        {
            var lens = _viewer.Lens;
            var parameters = _viewer.Parameters;
            LightParameter light;
            Ok(_viewer.Light.GetLightParameter(out light));
            // A ring light is switched on first, so finding it off after the move shows the move
            // changed it.
            light.IsLeftTopRingOn = true;
            Ok(_viewer.Light.SetLightParameter(light));
            // Gain 6.0 and auto saturation on are set so that the 0.0 and false read after the
            // move cannot be the values written here.
            Ok(parameters.SetDigitalGain(6.0));
            Ok(parameters.SetAutoSaturateAdjust(true));

            Ok(lens.MoveRevolverPosition(RevolverLocation.Revolver4));
            RevolverLocation position;
            double gain;
            bool saturate;
            ScanMode mode;
            Ok(lens.GetRevolverPosition(out position));
            Ok(_viewer.Light.GetLightParameter(out light));
            Ok(parameters.GetDigitalGain(out gain));
            Ok(parameters.GetAutoSaturateAdjust(out saturate));
            Ok(parameters.GetScanMode(out mode));
            Assert.Equal(RevolverLocation.Revolver4, position);
            Assert.False(light.IsLeftTopRingOn);
            Assert.True(light.IsCoaxialOn);
            Assert.Equal(0.0, gain);
            Assert.False(saturate);
            Assert.Equal(ScanMode.FocusVariation, mode);

            // Auto saturation is switched on again because the previous move cleared it; after the
            // move to 6 it is expected to stay on.
            Ok(parameters.SetAutoSaturateAdjust(true));
            Ok(lens.MoveRevolverPosition(RevolverLocation.Revolver6));
            // The exposure is read only after the wait, since the move is expected to change it.
            _viewer.Wait();
            bool autoExposure;
            double exposure;
            Ok(parameters.GetScanMode(out mode));
            Ok(parameters.GetCameraAutoExposureEnabled(out autoExposure));
            Ok(parameters.GetCameraManualExposure(out exposure));
            Ok(parameters.GetAutoSaturateAdjust(out saturate));
            Assert.Equal(ScanMode.Interferometry, mode);
            Assert.False(autoExposure);
            Assert.NotEqual(2000.0, exposure);
            Assert.True(saturate);

            // Moving back to an ordinary lens returns the scan mode to FocusVariation.
            Ok(lens.MoveRevolverPosition(RevolverLocation.Revolver1));
            Ok(parameters.GetScanMode(out mode));
            Assert.Equal(ScanMode.FocusVariation, mode);
        }
    }
}
