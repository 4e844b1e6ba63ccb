/*
 * Checks that measurement settings round-trip through the parameter control. xUnit builds one
 * instance of this class per test, so each test gets its own Viewer, takes its Parameters, and
 * disposes the viewer afterwards. Most checks go through Keeps, which reads the current value,
 * requires it to differ from the target, writes the target and reads it back. Some settings depend
 * on each other, so call order inside a test matters. In the Z range, for example, the lower
 * position follows the upper position plus the fixed distance. The last tests cover the spectral
 * layer list and saving and reloading a settings file.
 */
using System;
using System.IO;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// One group of settings per test: each value set through the client library is read back
    /// unchanged, and differs from the start value so a setter that does not arrive is seen.
    /// </summary>
    public class MeasureParameterControlTests : IDisposable
    {
        /// <summary>
        /// Func cannot describe a method with an out parameter, so this delegate lets Keeps take
        /// getter method groups such as GetScanMode directly.
        /// </summary>
        private delegate VK_Result Getter<T>(out T value);

        /// <summary>
        /// Created anew for each test, because xUnit constructs this class once per test, and
        /// disposed in Dispose after that test.
        /// </summary>
        private readonly Viewer _viewer = new Viewer();
        /// <summary>
        /// Taken from the viewer in the constructor and used by every test; the shown code never
        /// disposes it on its own, only through _viewer.
        /// </summary>
        private readonly MeasureParameterControl _parameters;

        public MeasureParameterControlTests()
        {
            _parameters = _viewer.Parameters;
        }

        public void Dispose()
        {
            _viewer.Dispose();
        }

        /// <summary>
        /// Round-trip check for one setting. The first assertion requires the start value to differ
        /// from value. A setter that never reaches the device then leaves the reading unchanged and
        /// fails the last assertion, instead of passing by chance. A target equal to the start
        /// value fails before anything is written.
        /// </summary>
        private static void Keeps<T>(Func<T, VK_Result> set, Getter<T> get, T value)
        {
            T before, after;
            Ok(get(out before));
            Assert.NotEqual(value, before);
            Ok(set(value));
            Ok(get(out after));
            Assert.Equal(value, after);
        }

        [Fact]
        public void KeepsScanAndMeasurementModeAlgorithmAndZoom()
        {
            // Each target must differ from the value read just before it, because Keeps asserts
            // that before writing.
            Keeps<ScanMode>(_parameters.SetScanMode, _parameters.GetScanMode, ScanMode.LaserConfocal);
            Keeps<MeasurementMode>(_parameters.SetMeasurementMode, _parameters.GetMeasurementMode, MeasurementMode.TopLayer);
            Keeps<MeasurementAlgorithm>(_parameters.SetMeasurementAlgorithm, _parameters.GetMeasurementAlgorithm, MeasurementAlgorithm.ZCorrectedLaser);
            Keeps<OpticalZoom>(_parameters.SetZoom, _parameters.GetZoom, OpticalZoom.Zoom30);
            Keeps<RpdPreference>(_parameters.SetRpdPreference, _parameters.GetRpdPreference, RpdPreference.Speed);
        }

        [Fact]
        public void KeepsTheZRange()
        {
            int distance, lower;
            Keeps<int>(_parameters.SetUpperPosition, _parameters.GetUpperPosition, 9990000);
            Keeps<int>(_parameters.SetLowerPosition, _parameters.GetLowerPosition, 10020000);
            // The fixed distance is derived from the two positions written above: 10020000 -
            // 9990000 = 30000, so those writes must come first.
            Ok(_parameters.GetFixedZDistance(out distance));
            Assert.Equal(30000, distance);
            // Keeps first sees 30000, then writes 50000. The distance moves the lower position and
            // keeps the upper one: 9990000 + 50000 = 10040000, checked next.
            Keeps<int>(_parameters.SetFixedZDistance, _parameters.GetFixedZDistance, 50000);
            Ok(_parameters.GetLowerPosition(out lower));
            Assert.Equal(10040000, lower);
            // Keeps requires this flag to read false at this point, after the position and
            // distance writes.
            Keeps<bool>(_parameters.SetFixedZDistanceEnabled, _parameters.GetFixedZDistanceEnabled, true);
            Keeps<double>(_parameters.SetZCalibrationFactor, _parameters.GetZCalibrationFactor, 1.25);
        }

        [Fact]
        public void KeepsTheLaserSettings()
        {
            Keeps<LaserPitch>(_parameters.SetLaserPitch, _parameters.GetLaserPitch, LaserPitch.Pitch_05um);
            Keeps<LaserMeasurementSize>(_parameters.SetLaserMeasurementSize, _parameters.GetLaserMeasurementSize, LaserMeasurementSize.SuperHighSpeed_1024_64);
            Keeps<int>(_parameters.SetLaserGain1, _parameters.GetLaserGain1, 7000);
            Keeps<int>(_parameters.SetLaserGain2, _parameters.GetLaserGain2, 8000);
            Keeps<LaserNdFilter>(_parameters.SetNdFilter1, _parameters.GetNdFilter1, LaserNdFilter.Through30Percent);
            Keeps<LaserNdFilter>(_parameters.SetNdFilter2, _parameters.GetNdFilter2, LaserNdFilter.Through3Percent);
            Keeps<int>(_parameters.SetLinePosition, _parameters.GetLinePosition, 100);
            Keeps<DoubleScanEnabled>(_parameters.SetDoubleScanMode, _parameters.GetDoubleScanMode, DoubleScanEnabled.AutoJudgment);
            Keeps<bool>(_parameters.SetColorPeakEnabled, _parameters.GetColorPeakEnabled, false);
            Keeps<bool>(_parameters.SetFineModeEnabled, _parameters.GetFineModeEnabled, true);
            Keeps<bool>(_parameters.SetPreserveCameraImageOnLineScan, _parameters.GetPreserveCameraImageOnLineScan, true);
            Keeps<AverageTimes>(_parameters.SetAverageTimes, _parameters.GetAverageTimes, AverageTimes.Average8Times);
            // Assert.Equal compares the read-back value with a newly built one. The check holds
            // only if equality of LaserEdgeEnhancement compares Type, Direction and Intensity
            // rather than identity.
            Keeps<LaserEdgeEnhancement>(_parameters.SetLaserEdgeEnhancement, _parameters.GetLaserEdgeEnhancement, new LaserEdgeEnhancement()
            {
                Type = LaserLinearFilterType.Relief,
                Direction = LaserEdgeEnhancementDirection.Vertical,
                Intensity = LaserEdgeEnhancementIntensity.Strong
            });
            // Same rule for the image filter: all four members, including the double Gamma of 1.5,
            // must come back equal.
            Keeps<LaserImageFilterParameter>(_parameters.SetLaserImageFilterParameter, _parameters.GetLaserImageFilterParameter, new LaserImageFilterParameter()
            {
                ColorOrder = ColorOrder.WhiteToBlack,
                Gamma = 1.5,
                Offset = 20,
                SaturationDisplay = false
            });
        }

        [Fact]
        public void KeepsTheCameraSettings()
        {
            Keeps<CameraPitch>(_parameters.SetCameraPitch, _parameters.GetCameraPitch, CameraPitch.RpdHighSpeed);
            Keeps<CameraMeasurementSize>(_parameters.SetCameraMeasurementSize, _parameters.GetCameraMeasurementSize, CameraMeasurementSize.HighResolution);
            Keeps<byte>(_parameters.SetCameraBrightnessAutoTarget, _parameters.GetCameraBrightnessAutoTarget, 120);
            // Doubles are compared exactly, so 3500.0 and the values below must come back without
            // rounding.
            Keeps<double>(_parameters.SetCameraManualExposure, _parameters.GetCameraManualExposure, 3500.0);
            Keeps<double>(_parameters.SetDigitalGain, _parameters.GetDigitalGain, 12.0);
            Keeps<bool>(_parameters.SetAutoSaturateAdjust, _parameters.GetAutoSaturateAdjust, false);
            Keeps<bool>(_parameters.SetCameraAutoExposureEnabled, _parameters.GetCameraAutoExposureEnabled, false);
            Keeps<bool>(_parameters.SetHdrEnabled, _parameters.GetHdrEnabled, true);
            Keeps<bool>(_parameters.SetCameraEdgeEnhancementEnabled, _parameters.GetCameraEdgeEnhancementEnabled, false);
            Keeps<double>(_parameters.SetCameraEdgeEnhancementStrength, _parameters.GetCameraEdgeEnhancementStrength, 7.5);
        }

        [Fact]
        public void KeepsTheInterferometrySettings()
        {
            Keeps<MeasurementSize>(_parameters.SetInterferometryMeasurementSize, _parameters.GetInterferometryMeasurementSize, MeasurementSize.Size_2048_1536);
            Keeps<ScanQuality>(_parameters.SetInterferometryScanQuality, _parameters.GetInterferometryScanQuality, ScanQuality.HighSpeed);
            Keeps<SmartHdrMode>(_parameters.SetSmartHdrMode, _parameters.GetSmartHdrMode, SmartHdrMode.Manual);
            Keeps<double>(_parameters.SetSmartHdrGain, _parameters.GetSmartHdrGain, 5000.0);
            Keeps<int>(_parameters.SetSamplingCount, _parameters.GetSamplingCount, 4);
        }

        [Fact]
        public void KeepsTheFilmThicknessSettings()
        {
            Keeps<bool>(_parameters.SetThicknessParameterAuto, _parameters.GetThicknessParameterAuto, false);
            Keeps<LayerAdjustFilter>(_parameters.SetLayerAdjustFilter, _parameters.GetLayerAdjustFilter, LayerAdjustFilter.Medium);
            // A negative sensitivity is written and must be kept as -20.
            Keeps<int>(_parameters.SetSensitivity, _parameters.GetSensitivity, -20);
            Keeps<int>(_parameters.SetPeakDetectLevelMargin, _parameters.GetPeakDetectLevelMargin, 250);
            Keeps<int>(_parameters.SetStandardThickness, _parameters.GetStandardThickness, 2500);
        }

        [Fact]
        public void KeepsNoiseFiltersStitchingAndReciprocating()
        {
            XyStagePosition position;
            Keeps<bool>(_parameters.SetNoiseToHeightZeroFilterForCameraEnabled, _parameters.GetNoiseToHeightZeroFilterForCameraEnabled, true);
            Keeps<bool>(_parameters.SetNoiseToHeightZeroFilterForLaserEnabled, _parameters.GetNoiseToHeightZeroFilterForLaserEnabled, true);
            Keeps<bool>(_parameters.SetNoiseToHeightZeroFilterForInterferometryEnabled, _parameters.GetNoiseToHeightZeroFilterForInterferometryEnabled, true);
            Keeps<bool>(_parameters.SetAutoZRangeEnabled, _parameters.GetAutoZRangeEnabled, true);
            Keeps<bool>(_parameters.SetStitchingEnabled, _parameters.GetStitchingEnabled, true);
            Keeps<bool>(_parameters.SetCorrectReciprocating, _parameters.GetCorrectReciprocating, true);
            // The stitching position is checked field by field instead of through Keeps, so its
            // start value is not required to differ.
            Ok(_parameters.SetStitchingPosition(new XyStagePosition() { X = 51500.0, Y = 49250.0 }));
            Ok(_parameters.GetStitchingPosition(out position));
            Assert.Equal(51500.0, position.X);
            Assert.Equal(49250.0, position.Y);
        }

        [Fact]
        public void SelectsSpectralLayersFromTheList()
        {
            string[] layers;
            int count;
            string layer, baseMaterial;
            // List, count and current layer are read before anything is written. The count must
            // match the list length, and the current layer must be one of the entries.
            Ok(_parameters.GetSpectralLayerList(out layers));
            Ok(_parameters.GetSpectralLayerListCount(out count));
            Ok(_parameters.GetSpectralLayer(out layer));
            Assert.Equal(layers.Length, count);
            Assert.Contains(layer, layers);

            // Indexing 1 and 2 needs at least three entries, or this line throws
            // IndexOutOfRangeException. The first argument becomes the layer and the second the
            // base material, as the reads below confirm.
            Ok(_parameters.SetSpectralLayer(layers[1], layers[2]));

            Ok(_parameters.GetSpectralLayer(out layer));
            Ok(_parameters.GetSpectralBaseMaterial(out baseMaterial));
            Assert.Equal(layers[1], layer);
            Assert.Equal(layers[2], baseMaterial);
        }

        [Fact]
        public void LoadRestoresTheSavedSettings()
        {
            var file = _viewer.File("settings.txt");
            OpticalZoom zoom;
            int gain;
            LightParameter light;
            // The values written before saving are the ones the file must bring back.
            Ok(_parameters.SetZoom(OpticalZoom.Zoom50));
            Ok(_parameters.SetLaserGain1(4321));
            Ok(_parameters.SaveMeasurementParameter(file));
            // Changed after saving, so the load below has to overwrite them.
            Ok(_parameters.SetZoom(OpticalZoom.Zoom07));
            Ok(_parameters.SetLaserGain1(1234));
            // The lighting is read, altered and written back whole; only the coaxial power is
            // changed.
            Ok(_viewer.Light.GetLightParameter(out light));
            light.CoaxialPower = 10;
            Ok(_viewer.Light.SetLightParameter(light));

            // Loading restores zoom and laser gain and also the lighting: the coaxial power set to
            // 10 is expected to read 100 afterwards.
            Ok(_parameters.LoadMeasurementParameter(file));

            Ok(_parameters.GetZoom(out zoom));
            Ok(_parameters.GetLaserGain1(out gain));
            Ok(_viewer.Light.GetLightParameter(out light));
            Assert.Equal(OpticalZoom.Zoom50, zoom);
            Assert.Equal(4321, gain);
            Assert.Equal(100, light.CoaxialPower);
            // Loading leaves the settings file in place.
            Assert.True(File.Exists(file));
        }
    }
}
