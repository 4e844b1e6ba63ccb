// Stand-in for the host viewer program and its microscope: the measurement settings.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.Range;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// Keeps the settings in one RemoteOperationMeasurementParameter, which gives the start values;
    /// laser gain and ND filter 1 are its PMT gain and ND filter. Values outside the Range constants
    /// and undefined enum values are refused. Once disposed, the settings are unavailable.
    /// </summary>
    public class MeasureParameterControlService : IMeasureParameterControlService
    {
        private static readonly PropertyInfo[] Settable =
            typeof(RemoteOperationMeasurementParameter).GetProperties().Where(property => property.CanWrite).ToArray();

        private RemoteOperationMeasurementParameter _parameter = new RemoteOperationMeasurementParameter(1.0);
        private bool _disposed;
        private int _monitoringStops;

        public MeasureParameterControlService()
        {
            _parameter.SpectralLayer = Specimen.FilmLayer;
            _parameter.SpectralBaseMaterial = Specimen.FilmBase;
        }

        internal RemoteOperationMeasurementParameter Parameter
        {
            get
            {
                CheckAvailable();
                return _parameter;
            }
        }

        private void CheckAvailable()
        {
            if (_disposed)
            {
                throw new UnavailableException();
            }
        }

        internal static RemoteOperationMeasurementParameter Copy(RemoteOperationMeasurementParameter source)
        {
            var copy = new RemoteOperationMeasurementParameter(source.ZCalibrationFactor);
            foreach (var property in Settable)
            {
                property.SetValue(copy, property.GetValue(source));
            }
            return copy;
        }

        private static T Check<T>(T value, T min, T max) where T : IComparable<T>
        {
            if (value.CompareTo(min) < 0 || value.CompareTo(max) > 0)
            {
                throw new InvalidParameterException();
            }
            return value;
        }

        private static T Defined<T>(T value)
        {
            if (!Enum.IsDefined(typeof(T), value))
            {
                throw new InvalidParameterException();
            }
            return value;
        }

        public void Dispose()
        {
            _disposed = true;
        }

        /// <summary>
        /// The simulated microscope has nothing to watch; the scope only counts how often monitoring
        /// is stopped.
        /// </summary>
        public IDisposable StopMonitoringScope()
        {
            _monitoringStops++;
            return new MonitoringScope(this);
        }

        private class MonitoringScope : IDisposable
        {
            private MeasureParameterControlService _owner;

            public MonitoringScope(MeasureParameterControlService owner)
            {
                _owner = owner;
            }

            public void Dispose()
            {
                if (_owner != null)
                {
                    _owner._monitoringStops--;
                    _owner = null;
                }
            }
        }

        #region File

        /// <summary>
        /// Writes every setting as a "Name=value" line.
        /// </summary>
        public void SaveMeasurementParameter(string filePath)
        {
            var parameter = Parameter;
            var lines = Settable.Select(property => property.Name + "=" + Convert.ToString(property.GetValue(parameter), CultureInfo.InvariantCulture));
            DeviceFile.Write(filePath, stream =>
            {
                var writer = new StreamWriter(stream);
                foreach (var line in lines)
                {
                    writer.WriteLine(line);
                }
                writer.Flush();
            });
        }

        /// <summary>
        /// Reads a file written by SaveMeasurementParameter and takes over its settings; a line that is
        /// no setting makes the whole file invalid.
        /// </summary>
        public void LoadMeasurementParameter(string filePath)
        {
            var parameter = Copy(Parameter);
            using (var reader = new StreamReader(DeviceFile.Read(filePath)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var parts = line.Split(new[] { '=' }, 2);
                    var property = Settable.FirstOrDefault(p => p.Name == parts[0]);
                    if (property == null || parts.Length < 2)
                    {
                        throw new InvalidParameterException();
                    }
                    try
                    {
                        property.SetValue(parameter, property.PropertyType.IsEnum
                            ? Enum.Parse(property.PropertyType, parts[1])
                            : Convert.ChangeType(parts[1], property.PropertyType, CultureInfo.InvariantCulture));
                    }
                    catch (Exception exception) when (exception is FormatException || exception is ArgumentException || exception is OverflowException)
                    {
                        throw new InvalidParameterException();
                    }
                }
            }
            _parameter = parameter;
        }

        #endregion

        #region Common and Z range

        public void SetScanMode(ScanMode mode) { Parameter.ScanMode = Defined(mode); }
        public ScanMode GetScanMode() { return Parameter.ScanMode; }

        public void SetCurrentLensPositionAsUpper() { Parameter.UpperPosition = Parameter.CurrentPosition; }
        public void SetCurrentLensPositionAsLower() { Parameter.LowerPosition = Parameter.CurrentPosition; }

        /// <summary>
        /// The lens position as the Z stage last reported it.
        /// </summary>
        public void SetZStagePosition(int currentPosition) { Parameter.CurrentPosition = currentPosition; }

        public int GetUpperPosition() { return Parameter.UpperPosition; }
        public void SetUpperPosition(int upperPositionInNanometer) { Parameter.UpperPosition = Check(upperPositionInNanometer, ZStageAbsoluteRange.Min, ZStageAbsoluteRange.Max); }
        public int GetLowerPosition() { return Parameter.LowerPosition; }
        public void SetLowerPosition(int lowerPositionInNanometer) { Parameter.LowerPosition = Check(lowerPositionInNanometer, ZStageAbsoluteRange.Min, ZStageAbsoluteRange.Max); }

        public void SetRpdPreference(RpdPreference rpdPreference) { Parameter.RpdPreference = Defined(rpdPreference); }
        public RpdPreference GetRpdPreference() { return Parameter.RpdPreference; }
        public void SetZoom(OpticalZoom value) { Parameter.Zoom = Defined(value); }
        public OpticalZoom GetZoom() { return Parameter.Zoom; }
        public void SetMeasurementMode(MeasurementMode mode) { Parameter.MeasurementMode = Defined(mode); }
        public MeasurementMode GetMeasurementMode() { return Parameter.MeasurementMode; }
        public void SetLaserPitch(LaserPitch pitch) { Parameter.LaserPitch = Defined(pitch); }
        public LaserPitch GetLaserPitch() { return Parameter.LaserPitch; }
        public void SetMeasurementAlgorithm(MeasurementAlgorithm measurementAlgorithm) { Parameter.MeasurementAlgorithm = Defined(measurementAlgorithm); }
        public MeasurementAlgorithm GetMeasurementAlgorithm() { return Parameter.MeasurementAlgorithm; }
        public void SetCameraPitch(CameraPitch pitch) { Parameter.CameraPitch = Defined(pitch); }
        public CameraPitch GetCameraPitch() { return Parameter.CameraPitch; }
        public void SetLaserMeasurementSize(LaserMeasurementSize size) { Parameter.LaserMeasurementSize = Defined(size); }
        public LaserMeasurementSize GetLaserMeasurementSize() { return Parameter.LaserMeasurementSize; }
        public MeasurementSize GetInterferometryMeasurementSize() { return Parameter.InterferometryMeasurementSize; }
        public void SetInterferometryMeasurementSize(MeasurementSize measurementSize) { Parameter.InterferometryMeasurementSize = Defined(measurementSize); }
        public ScanQuality GetInterferometryScanQuality() { return Parameter.InterferometryScanQuality; }
        public void SetInterferometryScanQuality(ScanQuality scanQuality) { Parameter.InterferometryScanQuality = Defined(scanQuality); }
        public void SetCameraMeasurementSize(CameraMeasurementSize size) { Parameter.CameraMeasurementSize = Defined(size); }
        public CameraMeasurementSize GetCameraMeasurementSize() { return Parameter.CameraMeasurementSize; }

        #endregion

        #region Laser

        public void SetLaserGain1(int gain) { Parameter.PmtGain = gain; }
        public int GetLaserGain1() { return Parameter.PmtGain; }
        public void SetNdFilter1(LaserNdFilter ndFilter) { Parameter.NdFilter = Defined(ndFilter); }
        public LaserNdFilter GetNdFilter1() { return Parameter.NdFilter; }
        public void SetLaserGain2(int gain) { Parameter.LaserGain2 = gain; }
        public int GetLaserGain2() { return Parameter.LaserGain2; }
        public void SetNdFilter2(LaserNdFilter ndFilter) { Parameter.NdFilter2 = Defined(ndFilter); }
        public LaserNdFilter GetNdFilter2() { return Parameter.NdFilter2; }
        public void SetLinePosition(int linePosition) { Parameter.LinePosition = Check(linePosition, LinePositionRange.Min, LinePositionRange.Max); }
        public int GetLinePosition() { return Parameter.LinePosition; }
        public void SetZCalibrationFactor(double zCalibration) { Parameter.ZCalibrationFactor = Check(zCalibration, ZCalibrationRange.Min, ZCalibrationRange.Max); }
        public double GetZCalibrationFactor() { return Parameter.ZCalibrationFactor; }

        /// <summary>
        /// The fixed distance is the lower position less the upper one, so setting it moves the lower
        /// position; a distance that is not positive is too short.
        /// </summary>
        public void SetFixedZDistance(int distance)
        {
            if (distance <= 0)
            {
                throw new ZDistanceTooShortException();
            }
            Parameter.LowerPosition = Check((int)Math.Min(int.MaxValue, (long)Parameter.UpperPosition + distance), ZStageAbsoluteRange.Min, ZStageAbsoluteRange.Max);
        }

        public int GetFixedZDistance() { return Parameter.FixedZDistance; }
        public void SetFixedZDistanceEnabled(bool enabled) { Parameter.FixedZDistanceEnabled = enabled; }
        public bool GetFixedZDistanceEnabled() { return Parameter.FixedZDistanceEnabled; }
        public void SetDoubleScanMode(DoubleScanEnabled doubleScanEnabled) { Parameter.DoubleScanEnabled = Defined(doubleScanEnabled); }
        public DoubleScanEnabled GetDoubleScanMode() { return Parameter.DoubleScanEnabled; }
        public void SetSmartHdrMode(SmartHdrMode mode) { Parameter.SmartHdrMode = Defined(mode); }
        public SmartHdrMode GetSmartHdrMode() { return Parameter.SmartHdrMode; }
        public void SetSmartHdrGain(double microSecond) { Parameter.SmartHdrGain = Check(microSecond, SmartHdrGainRange.Min, SmartHdrGainRange.Max); }
        public double GetSmartHdrGain() { return Parameter.SmartHdrGain; }
        public void SetSamplingCount(int samplingCount) { Parameter.SamplingCount = Check(samplingCount, SamplingCountRange.Min, SamplingCountRange.Max); }
        public int GetSamplingCount() { return Parameter.SamplingCount; }
        public void SetThicknessParameterAuto(bool auto) { Parameter.ThicknessParameterAuto = auto; }
        public bool GetThicknessParameterAuto() { return Parameter.ThicknessParameterAuto; }
        public void SetLayerAdjustFilter(LayerAdjustFilter filter) { Parameter.LayerAdjustFilter = Defined(filter); }
        public LayerAdjustFilter GetLayerAdjustFilter() { return Parameter.LayerAdjustFilter; }
        public void SetSensitivity(int sensitivity) { Parameter.Sensitivity = Check(sensitivity, SensitivityRange.Min, SensitivityRange.Max); }
        public int GetSensitivity() { return Parameter.Sensitivity; }
        public void SetPeakDetectLevelMargin(int peakDetectLevelMargin) { Parameter.PeakDetectLevelMargin = Check(peakDetectLevelMargin, PeakDetectLevelMarginRange.Min, PeakDetectLevelMarginRange.Max); }
        public int GetPeakDetectLevelMargin() { return Parameter.PeakDetectLevelMargin; }
        public void SetStandardThickness(int standardThicknessNanometer) { Parameter.StandardThickness = Check(standardThicknessNanometer, StandardThicknessRange.Min, StandardThicknessRange.Max); }
        public int GetStandardThickness() { return Parameter.StandardThickness; }

        #endregion

        #region Camera

        public void SetCameraBrightnessAutoTarget(byte targetBrightness) { Parameter.AutoExposureTarget = Check(targetBrightness, CameraBrightnessAutoTargetRange.Min, CameraBrightnessAutoTargetRange.Max); }
        public byte GetCameraBrightnessAutoTarget() { return Parameter.AutoExposureTarget; }
        public void SetCameraManualExposure(double microSecond) { Parameter.ManualExposure = Check(microSecond, CameraManualExposureRange.Min, CameraManualExposureRange.Max); }
        public double GetCameraManualExposure() { return Parameter.ManualExposure; }
        public void SetDigitalGain(double db) { Parameter.DigitalGain = Check(db, DigitalGainRange.Min, DigitalGainRange.Max); }

        /// <summary>
        /// The viewer's own setter, used by its automatic adjustments; it takes the value unchecked.
        /// </summary>
        public void SetDigitalGainInternal(double db) { Parameter.DigitalGain = db; }

        public double GetDigitalGain() { return Parameter.DigitalGain; }
        public void SetAutoSaturateAdjust(bool autoSaturateAdjust) { Parameter.AutoSaturateAdjust = autoSaturateAdjust; }
        public void SetAutoSaturateAdjustInternal(bool autoSaturateAdjust) { Parameter.AutoSaturateAdjust = autoSaturateAdjust; }
        public bool GetAutoSaturateAdjust() { return Parameter.AutoSaturateAdjust; }
        public void SetCameraAutoExposureEnabled(bool enabled) { Parameter.AutoExposureEnabled = enabled; }
        public bool GetCameraAutoExposureEnabled() { return Parameter.AutoExposureEnabled; }
        public void SetHdrEnabled(bool hdrEnabled) { Parameter.HdrEnabled = hdrEnabled; }
        public bool GetHdrEnabled() { return Parameter.HdrEnabled; }
        public bool GetCameraEdgeEnhancementEnabled() { return Parameter.CameraEdgeEnhancementEnabled; }
        public void SetCameraEdgeEnhancementEnabled(bool enabled) { Parameter.CameraEdgeEnhancementEnabled = enabled; }
        public double GetCameraEdgeEnhancementStrength() { return Parameter.CameraEdgeEnhancementStrength; }
        public void SetCameraEdgeEnhancementStrength(double strength) { Parameter.CameraEdgeEnhancementStrength = Check(strength, CameraEdgeEnhancementStrengthRange.Min, CameraEdgeEnhancementStrengthRange.Max); }

        #endregion

        #region Laser image

        public void SetLaserImageFilterParameter(LaserImageFilterParameterProxy laserImageFilterParameterProxy)
        {
            if (laserImageFilterParameterProxy == null)
            {
                throw new InvalidParameterException();
            }
            var parameter = Parameter;
            parameter.ColorOrder = Defined(laserImageFilterParameterProxy.ColorOrder);
            parameter.Gamma = Check(laserImageFilterParameterProxy.Gamma, LaserGammaRange.Min, LaserGammaRange.Max);
            parameter.Offset = Check(laserImageFilterParameterProxy.Offset, LaserOffsetRange.Min, LaserOffsetRange.Max);
            parameter.SaturationDisplay = laserImageFilterParameterProxy.SaturationDisplay;
        }

        public LaserImageFilterParameterProxy GetLaserImageFilterParameter()
        {
            var parameter = Parameter;
            return new LaserImageFilterParameterProxy()
            {
                ColorOrder = parameter.ColorOrder,
                Gamma = parameter.Gamma,
                Offset = parameter.Offset,
                SaturationDisplay = parameter.SaturationDisplay
            };
        }

        public LaserEdgeEnhancementProxy GetLaserEdgeEnhancement()
        {
            var parameter = Parameter;
            return new LaserEdgeEnhancementProxy()
            {
                LinearFilterType = parameter.LaserLinearFilterType,
                Direction = parameter.LaserEdgeEnhancementDirection,
                Intensity = parameter.LaserEdgeEnhancementIntensity
            };
        }

        public void SetLaserEdgeEnhancement(LaserEdgeEnhancementProxy laserEdgeEnhancementProxy)
        {
            if (laserEdgeEnhancementProxy == null)
            {
                throw new InvalidParameterException();
            }
            var parameter = Parameter;
            parameter.LaserLinearFilterType = Defined(laserEdgeEnhancementProxy.LinearFilterType);
            parameter.LaserEdgeEnhancementDirection = Defined(laserEdgeEnhancementProxy.Direction);
            parameter.LaserEdgeEnhancementIntensity = Defined(laserEdgeEnhancementProxy.Intensity);
        }

        #endregion

        #region Scan options

        public bool GetFineModeEnabled() { return Parameter.FineModeEnabled; }
        public void SetFineModeEnabled(bool fineModeEnabled) { Parameter.FineModeEnabled = fineModeEnabled; }
        public bool GetAutoZRangeEnabled() { return Parameter.AutoZRangeEnabled; }
        public void SetAutoZRangeEnabled(bool autoZRangeEnabled) { Parameter.AutoZRangeEnabled = autoZRangeEnabled; }
        public bool GetColorPeakEnabled() { return Parameter.ColorPeakEnabled; }
        public void SetColorPeakEnabled(bool colorPeakEnabled) { Parameter.ColorPeakEnabled = colorPeakEnabled; }
        public void SetPreserveCameraImageOnLineScan(bool enabled) { Parameter.PreserveCameraImageOnLineScan = enabled; }
        public bool GetPreserveCameraImageOnLineScan() { return Parameter.PreserveCameraImageOnLineScan; }
        public void SetAverageTimes(AverageTimes times) { Parameter.AverageTimes = Defined(times); }
        public AverageTimes GetAverageTimes() { return Parameter.AverageTimes; }
        public void SetNoiseToHeightZeroFilterForCameraEnabled(bool enabled) { Parameter.NoiseToHeightZeroFilterForCameraEnabled = enabled; }
        public bool GetNoiseToHeightZeroFilterForCameraEnabled() { return Parameter.NoiseToHeightZeroFilterForCameraEnabled; }
        public void SetNoiseToHeightZeroFilterForLaserEnabled(bool enabled) { Parameter.NoiseToHeightZeroFilterForLaserEnabled = enabled; }
        public bool GetNoiseToHeightZeroFilterForLaserEnabled() { return Parameter.NoiseToHeightZeroFilterForLaserEnabled; }
        public void SetNoiseToHeightZeroFilterForInterferometryEnabled(bool enabled) { Parameter.NoiseToHeightZeroFilterForInterferometryEnabled = enabled; }
        public bool GetNoiseToHeightZeroFilterForInterferometryEnabled() { return Parameter.NoiseToHeightZeroFilterForInterferometryEnabled; }
        public void SetStitchingEnabled(bool enabled) { Parameter.StitchingEnabled = enabled; }
        public bool GetStitchingEnabled() { return Parameter.StitchingEnabled; }

        /// <summary>
        /// The far corner of the stitched area, in stage micrometres; the area starts at the stage
        /// position when stitching runs.
        /// </summary>
        public void SetStitchingPosition(XyStagePositionProxy position)
        {
            if (position == null)
            {
                throw new InvalidParameterException();
            }
            Parameter.XPosition = position.X;
            Parameter.YPosition = position.Y;
        }

        public XyStagePositionProxy GetStitchingPosition() { return new XyStagePositionProxy() { X = Parameter.XPosition, Y = Parameter.YPosition }; }
        public void SetCorrectReciprocating(bool enabled) { Parameter.CorrectReciprocating = enabled; }
        public bool GetCorrectReciprocating() { return Parameter.CorrectReciprocating; }

        #endregion

        #region Spectral layers

        public string[] GetSpectralLayerList()
        {
            CheckAvailable();
            return Specimen.Materials.Keys.ToArray();
        }

        public string GetSpectralLayer() { return Parameter.SpectralLayer; }
        public string GetSpectralBaseMaterial() { return Parameter.SpectralBaseMaterial; }

        /// <summary>
        /// Both names must be entries of GetSpectralLayerList.
        /// </summary>
        public void SetSpectralLayer(string layer, string baseMaterial)
        {
            if (layer == null || baseMaterial == null || !Specimen.Materials.ContainsKey(layer) || !Specimen.Materials.ContainsKey(baseMaterial))
            {
                throw new InvalidParameterException();
            }
            Parameter.SpectralLayer = layer;
            Parameter.SpectralBaseMaterial = baseMaterial;
        }

        #endregion
    }
}
