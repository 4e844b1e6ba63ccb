/*
 * Exposes the instrument's measurement parameters as get and set calls that report their outcome
 * as VK_Result codes. Each method forwards to the one IMeasureParameterControlService held in a
 * readonly field, and runs the call inside ExceptionToVkResultWrapper.Execute. Getters split the
 * wrapper's result into an out value and a returned Result. Setters return the wrapper's VK_Result
 * directly. The class keeps no state beyond the service reference, so nothing is cached, and
 * SetZStagePosition is the only method that calls the service outside the wrapper.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    /// <summary>
    /// Being internal, the model is reachable only inside its own assembly. Most parameters come as
    /// a Get and Set pair. A few calls go one way only: SetZStagePosition, the two
    /// SetCurrentLensPositionAs calls, GetSpectralLayerList, and the Save/Load file pair.
    /// </summary>
    internal class MeasureParameterModel
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so every call in the model's
        /// lifetime reaches the same service instance.
        /// </summary>
        private readonly IMeasureParameterControlService _measureParameterControlService;

        /// <summary>
        /// The service argument is not checked for null. A null service would raise
        /// NullReferenceException on first use: inside the wrapper for every wrapped method, and
        /// straight to the caller from SetZStagePosition.
        /// </summary>
        public MeasureParameterModel(IMeasureParameterControlService measureParameterControlService)
        {
            _measureParameterControlService = measureParameterControlService;
        }

        /// <summary>
        /// This is the one unwrapped call and it returns void. Any exception from the service
        /// reaches the caller unchanged, and no VK_Result status is produced.
        /// </summary>
        public void SetZStagePosition(int currentPosition)
        {
            this._measureParameterControlService.SetZStagePosition(currentPosition);
        }

        /// <summary>
        /// Shows the getter pattern the rest of the class repeats: the service read runs inside the
        /// wrapper, and the returned pair is split into an out value and a VK_Result. The out value
        /// is taken from the wrapper's Value even when Result reports a failure, so callers must
        /// check the returned VK_Result before using it.
        /// </summary>
        public VK_Result GetUpperPosition(out int value)
        {
            // The lambda returns the service's int, so Execute hands back a result carrying a
            // typed Value. The service call runs inside Execute, not at this point.
            var vkResult = ExceptionToVkResultWrapper.Execute(() => _measureParameterControlService.GetUpperPosition());
            // C# requires an out parameter to be set before every normal return; assigning it
            // here, before returning, meets that rule on the failure path as well.
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Mirrors GetUpperPosition for the other end of the range. Both report ints read straight
        /// from the service, with no unit change in this class.
        /// </summary>
        public VK_Result GetLowerPosition(out int value)
        {
            var vkResult = ExceptionToVkResultWrapper.Execute(() => _measureParameterControlService.GetLowerPosition());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The RpdPreference comes back exactly as the service returned it; this class maps no enum
        /// members.
        /// </summary>
        public VK_Result GetRpdPreference(out RpdPreference value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => _measureParameterControlService.GetRpdPreference());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The type of Value follows the lambda's return type, so this OpticalZoom out parameter
        /// must match the service getter or the assignment will not compile.
        /// </summary>
        public VK_Result GetZoom(out OpticalZoom value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => _measureParameterControlService.GetZoom());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Uses this. to reach the field where earlier getters omit it; both forms name the same
        /// readonly service reference.
        /// </summary>
        public VK_Result GetScanMode(out ScanMode value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetScanMode());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Scan mode and measurement mode are read in separate wrapped calls, and this class takes
        /// no lock between them. A caller reading both gets two independent service reads.
        /// </summary>
        public VK_Result GetMeasurementMode(out MeasurementMode value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetMeasurementMode());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Follows the same path as the other enum getters: when the returned Result signals
        /// failure, the LaserPitch out value should be ignored.
        /// </summary>
        public VK_Result GetLaserPitch(out LaserPitch value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetLaserPitch());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Reads the algorithm afresh on every call. Because the model caches nothing, two calls
        /// can return different values if the service changed in between.
        /// </summary>
        public VK_Result GetMeasurementAlgorithm(out MeasurementAlgorithm value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetMeasurementAlgorithm());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Camera pitch and laser pitch are separate settings with separate getters; reading one
        /// never touches the other here.
        /// </summary>
        public VK_Result GetCameraPitch(out CameraPitch value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetCameraPitch());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The laser, interferometry and camera sizes use three distinct types:
        /// LaserMeasurementSize here, MeasurementSize and CameraMeasurementSize below. They are not
        /// interchangeable at the call site.
        /// </summary>
        public VK_Result GetLaserMeasurementSize(out LaserMeasurementSize value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetLaserMeasurementSize());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The lambda spans several lines but is still an expression body returning the service's
        /// MeasurementSize, so it takes the same value-carrying path as the single-line getters.
        /// </summary>
        public VK_Result GetInterferometryMeasurementSize(out MeasurementSize measurementSize)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetInterferometryMeasurementSize()
                );
            measurementSize = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The out parameter is named scanQuality rather than value, but the wrapper's Value is
        /// split off in exactly the same way.
        /// </summary>
        public VK_Result GetInterferometryScanQuality(out ScanQuality scanQuality)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetInterferometryScanQuality());
            scanQuality = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Like the other size getters, the CameraMeasurementSize passes through unchanged.
        /// </summary>
        public VK_Result GetCameraMeasurementSize(out CameraMeasurementSize value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetCameraMeasurementSize());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Gain and NdFilter come in numbered pairs, 1 and 2, each with its own getter and setter.
        /// The two channels are read in independent service calls.
        /// </summary>
        public VK_Result GetLaserGain1(out int value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => _measureParameterControlService.GetLaserGain1());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// LaserNdFilter is the shared type for both channels; this call reads channel 1 only.
        /// </summary>
        public VK_Result GetNdFilter1(out LaserNdFilter value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => _measureParameterControlService.GetNdFilter1());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Same int pass-through as GetLaserGain1, but for channel 2.
        /// </summary>
        public VK_Result GetLaserGain2(out int value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => _measureParameterControlService.GetLaserGain2());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Reads channel 2 with the same LaserNdFilter type as GetNdFilter1.
        /// </summary>
        public VK_Result GetNdFilter2(out LaserNdFilter value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetNdFilter2());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The int is forwarded exactly as received; this class applies no range check or offset.
        /// </summary>
        public VK_Result GetLinePosition(out int value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetLinePosition());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Returns a double with no rounding or range check in between. For example, 1.05 from the
        /// service reaches the caller as 1.05.
        /// </summary>
        public VK_Result GetZCalibrationFactor(out double value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetZCalibrationFactor()
                );
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The distance and its enabled flag are separate reads, so a caller needing both makes two
        /// wrapped calls.
        /// </summary>
        public VK_Result GetFixedZDistance(out int value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetFixedZDistance());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Reports the flag on its own; the distance itself comes from GetFixedZDistance.
        /// </summary>
        public VK_Result GetFixedZDistanceEnabled(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetFixedZDistanceEnabled());
            value = vkResult.Value;
            return vkResult.Result;
        }
        
        /// <summary>
        /// Although the name speaks of a mode, the value is typed DoubleScanEnabled, not bool, so
        /// callers compare against that type's members.
        /// </summary>
        public VK_Result GetDoubleScanMode(out DoubleScanEnabled value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetDoubleScanMode());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The SmartHdrMode enum is passed through unchanged.
        /// </summary>
        public VK_Result GetSmartHdrMode(out SmartHdrMode mode)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetSmartHdrMode());
            mode = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The out parameter is named exposure, while the matching setter's parameter is named
        /// microSecond. The double passes through unchanged in both directions.
        /// </summary>
        public VK_Result GetSmartHdrGain(out double exposure)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetSmartHdrGain());
            exposure = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// An int count forwarded as received. Zero or negative values are not filtered here.
        /// </summary>
        public VK_Result GetSamplingCount(out int samplingCount)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetSamplingCount());
            samplingCount = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Reports whether the thickness parameters are set automatically. The related values come
        /// from separate getters such as GetStandardThickness.
        /// </summary>
        public VK_Result GetThicknessParameterAuto(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetThicknessParameterAuto());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// LayerAdjustFilter is read as a single value of its own type.
        /// </summary>
        public VK_Result GetLayerAdjustFilter(out LayerAdjustFilter value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetLayerAdjustFilter());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Sensitivity and the peak detect level margin are separate ints, each fetched in its own
        /// wrapped call.
        /// </summary>
        public VK_Result GetSensitivity(out int sensitivity)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetSensitivity());
            sensitivity = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Same int pass-through pattern; the margin is not combined with sensitivity in this
        /// class.
        /// </summary>
        public VK_Result GetPeakDetectLevelMargin(out int peakDetectLevelMargin)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetPeakDetectLevelMargin());
            peakDetectLevelMargin = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Returns an int. The matching setter names its argument standardThicknessNanometer, and
        /// no conversion happens on either side.
        /// </summary>
        public VK_Result GetStandardThickness(out int value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetStandardThickness());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The byte type limits the target to 0 through 255, so a value like 300 cannot be
        /// expressed through this getter or its setter.
        /// </summary>
        public VK_Result GetCameraBrightnessAutoTarget(out byte value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetCameraBrightnessAutoTarget());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Returns a double. The setter's parameter is named microSecond, and the value is not
        /// scaled here.
        /// </summary>
        public VK_Result GetCameraManualExposure(out double value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetCameraManualExposure());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The out value is named db and is forwarded unchanged as a double.
        /// </summary>
        public VK_Result GetDigitalGain(out double db)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetDigitalGain());
            db = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The flag is read independently of the exposure and gain values above.
        /// </summary>
        public VK_Result GetAutoSaturateAdjust(out bool autoSaturateAdjust)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetAutoSaturateAdjust());
            autoSaturateAdjust = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Auto exposure is reported as a bool. The manual exposure value from
        /// GetCameraManualExposure is a separate read.
        /// </summary>
        public VK_Result GetCameraAutoExposureEnabled(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetCameraAutoExposureEnabled());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Each enable flag from here on is a bool read in its own wrapped call.
        /// </summary>
        public VK_Result GetHdrEnabled(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetHdrEnabled());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Same bool pass-through as GetHdrEnabled.
        /// </summary>
        public VK_Result GetFineModeEnabled(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetFineModeEnabled());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Reports only the flag; the range ends come from GetUpperPosition and GetLowerPosition.
        /// </summary>
        public VK_Result GetAutoZRangeEnabled(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetAutoZRangeEnabled());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Same bool pass-through pattern.
        /// </summary>
        public VK_Result GetColorPeakEnabled(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetColorPeakEnabled());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The proxy object is assigned to the out parameter exactly as the wrapper's Value holds
        /// it; this method builds nothing new.
        /// </summary>
        public VK_Result GetLaserImageFilterParameter(out LaserImageFilterParameterProxy value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetLaserImageFilterParameter());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The enabled flag and the strength are separate reads; the strength is returned whether
        /// or not enhancement is on.
        /// </summary>
        public VK_Result GetCameraEdgeEnhancementEnabled(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetCameraEdgeEnhancementEnabled());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Returns the strength as a double with no range check here.
        /// </summary>
        public VK_Result GetCameraEdgeEnhancementStrength(out double value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetCameraEdgeEnhancementStrength());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The laser's edge enhancement comes back as one LaserEdgeEnhancementProxy object rather
        /// than a flag and a strength like the camera's.
        /// </summary>
        public VK_Result GetLaserEdgeEnhancement(out LaserEdgeEnhancementProxy value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetLaserEdgeEnhancement());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// A bool read through the standard getter path.
        /// </summary>
        public VK_Result GetPreserveCameraImageOnLineScan(out bool value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetPreserveCameraImageOnLineScan());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// AverageTimes is an enum-like type, not a raw count, so callers pick from its members.
        /// </summary>
        public VK_Result GetAverageTimes(out AverageTimes value)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetAverageTimes());
            value = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The block lambda returns nothing, so Execute yields only a VK_Result, which is returned
        /// as is. The filePath is captured and passed on without any null or existence check in
        /// this class.
        /// </summary>
        public VK_Result SaveMeasurementParameter(string filePath)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SaveMeasurementParameter(filePath);
            });
        }

        /// <summary>
        /// Mirrors SaveMeasurementParameter. The model keeps no parameter copy of its own, so after
        /// a load, later getters read whatever the service now reports.
        /// </summary>
        public VK_Result LoadMeasurementParameter(string filePath)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.LoadMeasurementParameter(filePath);
            });
        }

        /// <summary>
        /// The int is passed through as received, without conversion. An int tops out at
        /// 2,147,483,647, which bounds any value this signature can carry.
        /// </summary>
        public VK_Result SetUpperPosition(int nanometer)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetUpperPosition(nanometer);
            });
        }

        /// <summary>
        /// Counterpart of SetUpperPosition. This class does not check whether lower is below upper.
        /// </summary>
        public VK_Result SetLowerPosition(int nanometer)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLowerPosition(nanometer);
            });
        }

        /// <summary>
        /// The enum is forwarded unchanged; an undefined cast value would reach the service as is.
        /// </summary>
        public VK_Result SetRpdPreference(RpdPreference rpdPreference)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetRpdPreference(rpdPreference);
            });
        }

        /// <summary>
        /// Like every setter, this returns the wrapper's VK_Result, and that is the caller's only
        /// sign of success.
        /// </summary>
        public VK_Result SetZoom(OpticalZoom value)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetZoom(value);
            });
        }

        /// <summary>
        /// Changes only the scan mode. The measurement mode is set through its own call.
        /// </summary>
        public VK_Result SetScanMode(ScanMode mode)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetScanMode(mode);
            });
        }

        /// <summary>
        /// Forwards the MeasurementMode; no other parameter is adjusted here.
        /// </summary>
        public VK_Result SetMeasurementMode(MeasurementMode mode)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetMeasurementMode(mode);
            });
        }

        /// <summary>
        /// The LaserPitch is passed straight to the service.
        /// </summary>
        public VK_Result SetLaserPitch(LaserPitch pitch)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLaserPitch(pitch);
            });
        }

        /// <summary>
        /// The algorithm is forwarded unchanged; this class does not check it against the current
        /// mode.
        /// </summary>
        public VK_Result SetMeasurementAlgorithm(MeasurementAlgorithm measurementAlgorithm)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetMeasurementAlgorithm(measurementAlgorithm);
            });
        }

        /// <summary>
        /// Sets the camera pitch only; the laser pitch stays untouched here.
        /// </summary>
        public VK_Result SetCameraPitch(CameraPitch pitch)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCameraPitch(pitch);
            });
        }

        /// <summary>
        /// Sets the laser size only; the interferometry and camera sizes have their own setters.
        /// </summary>
        public VK_Result SetLaserMeasurementSize(LaserMeasurementSize size)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLaserMeasurementSize(size);
            });
        }

        /// <summary>
        /// Takes the shared MeasurementSize type used by the interferometry getter.
        /// </summary>
        public VK_Result SetInterferometryMeasurementSize(MeasurementSize measurementSize)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetInterferometryMeasurementSize(measurementSize);
            });
        }

        /// <summary>
        /// Forwards the ScanQuality value unchanged.
        /// </summary>
        public VK_Result SetInterferometryScanQuality(ScanQuality scanQuality)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetInterferometryScanQuality(scanQuality);
            });
        }

        /// <summary>
        /// Sets the camera size only, using its own CameraMeasurementSize type.
        /// </summary>
        public VK_Result SetCameraMeasurementSize(CameraMeasurementSize size)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCameraMeasurementSize(size);
            });
        }

        /// <summary>
        /// The gain int is not range-checked here; limits, if any, belong to the service.
        /// </summary>
        public VK_Result SetLaserGain1(int gain)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLaserGain1(gain);
            });
        }

        /// <summary>
        /// Sets the filter for channel 1 only.
        /// </summary>
        public VK_Result SetNdFilter1(LaserNdFilter ndFilter)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetNdFilter1(ndFilter);
            });
        }

        /// <summary>
        /// Channel 2 counterpart of SetLaserGain1.
        /// </summary>
        public VK_Result SetLaserGain2(int gain)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLaserGain2(gain);
            });
        }

        /// <summary>
        /// Channel 2 counterpart of SetNdFilter1.
        /// </summary>
        public VK_Result SetNdFilter2(LaserNdFilter ndFilter)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetNdFilter2(ndFilter);
            });
        }

        /// <summary>
        /// Forwards the int position unchanged.
        /// </summary>
        public VK_Result SetLinePosition(int linePosition)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLinePosition(linePosition);
            });
        }

        /// <summary>
        /// The double is passed without rounding, so for example 0.98 reaches the service as 0.98.
        /// </summary>
        public VK_Result SetZCalibrationFactor(double zCalibration)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetZCalibrationFactor(zCalibration);
            });
        }

        /// <summary>
        /// Setting the distance does not change its enabled flag; that needs
        /// SetFixedZDistanceEnabled.
        /// </summary>
        public VK_Result SetFixedZDistance(int distance)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetFixedZDistance(distance);
            });
        }

        /// <summary>
        /// Toggles the flag only; the stored distance is not passed in this call.
        /// </summary>
        public VK_Result SetFixedZDistanceEnabled(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetFixedZDistanceEnabled(enabled);
            });
        }

        /// <summary>
        /// Takes the DoubleScanEnabled type, matching the getter.
        /// </summary>
        public VK_Result SetDoubleScanMode(DoubleScanEnabled doubleScanEnabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetDoubleScanMode(doubleScanEnabled);
            });
        }

        /// <summary>
        /// Sets the mode only; the gain is set by SetSmartHdrGain.
        /// </summary>
        public VK_Result SetSmartHdrMode(SmartHdrMode mode)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetSmartHdrMode(mode);
            });
        }

        /// <summary>
        /// The double named microSecond is forwarded unchanged to the gain setter.
        /// </summary>
        public VK_Result SetSmartHdrGain(double microSecond)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetSmartHdrGain(microSecond);
            });
        }

        /// <summary>
        /// No check for zero or negative counts in this class.
        /// </summary>
        public VK_Result SetSamplingCount(int samplingCount)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetSamplingCount(samplingCount);
            });
        }

        /// <summary>
        /// A single bool; the thickness values themselves are set separately.
        /// </summary>
        public VK_Result SetThicknessParameterAuto(bool auto)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetThicknessParameterAuto(auto);
            });
        }

        /// <summary>
        /// Forwards the LayerAdjustFilter value unchanged.
        /// </summary>
        public VK_Result SetLayerAdjustFilter(LayerAdjustFilter filter)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLayerAdjustFilter(filter);
            });
        }

        /// <summary>
        /// The int sensitivity is forwarded without validation here.
        /// </summary>
        public VK_Result SetSensitivity(int sensitivity)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetSensitivity(sensitivity);
            });
        }

        /// <summary>
        /// The margin is set independently of the sensitivity.
        /// </summary>
        public VK_Result SetPeakDetectLevelMargin(int peakDetectLevelMargin)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetPeakDetectLevelMargin(peakDetectLevelMargin);
            });
        }

        /// <summary>
        /// The parameter name marks the value as nanometres; the int is passed with no conversion.
        /// </summary>
        public VK_Result SetStandardThickness(int standardThicknessNanometer)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetStandardThickness(standardThicknessNanometer);
            });
        }

        /// <summary>
        /// The byte type caps the target at 255; wider values must be narrowed by the caller before
        /// this call.
        /// </summary>
        public VK_Result SetCameraBrightnessAutoTarget(byte targetBrightness)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCameraBrightnessAutoTarget(targetBrightness);
            });
        }

        /// <summary>
        /// The exposure double is forwarded unchanged. This class does not switch auto exposure
        /// off.
        /// </summary>
        public VK_Result SetCameraManualExposure(double microSecond)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCameraManualExposure(microSecond);
            });
        }

        /// <summary>
        /// The db value is passed through as a double.
        /// </summary>
        public VK_Result SetDigitalGain(double db)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetDigitalGain(db);
            });
        }

        /// <summary>
        /// Each boolean setter from here on returns only the wrapper's VK_Result.
        /// </summary>
        public VK_Result SetAutoSaturateAdjust(bool autoSaturateAdjust)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetAutoSaturateAdjust(autoSaturateAdjust);
            });
        }

        /// <summary>
        /// Toggles auto exposure; the manual exposure value is left to its own setter.
        /// </summary>
        public VK_Result SetCameraAutoExposureEnabled(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCameraAutoExposureEnabled(enabled);
            });
        }

        /// <summary>
        /// Forwards the bool unchanged.
        /// </summary>
        public VK_Result SetHdrEnabled(bool hdrEnabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetHdrEnabled(hdrEnabled);
            });
        }

        /// <summary>
        /// Same bool pass-through as SetHdrEnabled.
        /// </summary>
        public VK_Result SetFineModeEnabled(bool fineModeEnabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetFineModeEnabled(fineModeEnabled);
            });
        }

        /// <summary>
        /// Sets the flag only; no upper or lower positions are sent.
        /// </summary>
        public VK_Result SetAutoZRangeEnabled(bool autoZRangeEnabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetAutoZRangeEnabled(autoZRangeEnabled);
            });
        }

        /// <summary>
        /// Same pass-through pattern.
        /// </summary>
        public VK_Result SetColorPeakEnabled(bool colorPeakEnabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetColorPeakEnabled(colorPeakEnabled);
            });
        }

        /// <summary>
        /// The proxy reference is handed to the service inside the lambda; this class does not
        /// inspect or alter its contents.
        /// </summary>
        public VK_Result SetLaserImageFilterParameter(LaserImageFilterParameterProxy laserImageFilterParameterProxy)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLaserImageFilterParameter(laserImageFilterParameterProxy);
            });
        }

        /// <summary>
        /// Takes no value. The position used is chosen entirely by the service, so the caller
        /// supplies nothing to check.
        /// </summary>
        public VK_Result SetCurrentLensPositionAsUpper()
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCurrentLensPositionAsUpper();
            });
        }

        /// <summary>
        /// Counterpart of SetCurrentLensPositionAsUpper for the lower end.
        /// </summary>
        public VK_Result SetCurrentLensPositionAsLower()
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCurrentLensPositionAsLower();
            });
        }

        /// <summary>
        /// Sets the flag only; the strength is untouched.
        /// </summary>
        public VK_Result SetCameraEdgeEnhancementEnabled(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCameraEdgeEnhancementEnabled(enabled);
            });
        }

        /// <summary>
        /// The strength double is forwarded with no range check here.
        /// </summary>
        public VK_Result SetCameraEdgeEnhancementStrength(double strength)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCameraEdgeEnhancementStrength(strength);
            });
        }

        /// <summary>
        /// One proxy object carries the whole laser edge enhancement setting in a single call.
        /// </summary>
        public VK_Result SetLaserEdgeEnhancement(LaserEdgeEnhancementProxy laserEdgeEnhancementProxy)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetLaserEdgeEnhancement(laserEdgeEnhancementProxy);
            });
        }

        /// <summary>
        /// Forwards the bool unchanged.
        /// </summary>
        public VK_Result SetPreserveCameraImageOnLineScan(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetPreserveCameraImageOnLineScan(enabled);
            });
        }

        /// <summary>
        /// Takes an AverageTimes member, not a raw count.
        /// </summary>
        public VK_Result SetAverageTimes(AverageTimes times)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetAverageTimes(times);
            });
        }

        /// <summary>
        /// Camera, laser and interferometry each have their own noise filter flag. Setting one here
        /// does not change the other two.
        /// </summary>
        public VK_Result SetNoiseToHeightZeroFilterForCameraEnabled(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetNoiseToHeightZeroFilterForCameraEnabled(enabled);
            });
        }

        /// <summary>
        /// Reads only the camera flag.
        /// </summary>
        public VK_Result GetNoiseToHeightZeroFilterForCameraEnabled(out bool enabled)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetNoiseToHeightZeroFilterForCameraEnabled());
            enabled = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Sets only the laser flag.
        /// </summary>
        public VK_Result SetNoiseToHeightZeroFilterForLaserEnabled(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetNoiseToHeightZeroFilterForLaserEnabled(enabled);
            });
        }

        /// <summary>
        /// Reads only the laser flag.
        /// </summary>
        public VK_Result GetNoiseToHeightZeroFilterForLaserEnabled(out bool enabled)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetNoiseToHeightZeroFilterForLaserEnabled());
            enabled = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Sets only the interferometry flag.
        /// </summary>
        public VK_Result SetNoiseToHeightZeroFilterForInterferometryEnabled(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetNoiseToHeightZeroFilterForInterferometryEnabled(enabled);
            });
        }

        /// <summary>
        /// Reads only the interferometry flag.
        /// </summary>
        public VK_Result GetNoiseToHeightZeroFilterForInterferometryEnabled(out bool enabled)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() =>
                    this._measureParameterControlService.GetNoiseToHeightZeroFilterForInterferometryEnabled());
            enabled = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Enables or disables stitching; the position is set separately through
        /// SetStitchingPosition.
        /// </summary>
        public VK_Result SetStitchingEnabled(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetStitchingEnabled(enabled);
            });
        }

        /// <summary>
        /// Returns only the flag; the position comes from GetStitchingPosition.
        /// </summary>
        public VK_Result GetStitchingEnabled(out bool enabled)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetStitchingEnabled());
            enabled = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The XyStagePositionProxy is passed through without inspection.
        /// </summary>
        public VK_Result SetStitchingPosition(XyStagePositionProxy position)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetStitchingPosition(position);
            });
        }

        /// <summary>
        /// The out parameter receives the proxy exactly as the wrapper's Value holds it.
        /// </summary>
        public VK_Result GetStitchingPosition(out XyStagePositionProxy position)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetStitchingPosition());
            position = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Forwards the bool unchanged.
        /// </summary>
        public VK_Result SetCorrectReciprocating(bool enabled)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetCorrectReciprocating(enabled);
            });
        }

        /// <summary>
        /// Standard bool getter path.
        /// </summary>
        public VK_Result GetCorrectReciprocating(out bool enabled)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetCorrectReciprocating());
            enabled = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// The array from the wrapper's result is handed out as is, with no copy made here. Neither
        /// null nor an empty array is rejected by this method.
        /// </summary>
        public VK_Result GetSpectralLayerList(out string[] layers)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetSpectralLayerList());
            layers = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Reads the current layer as a single string. The base material is read by its own call.
        /// </summary>
        public VK_Result GetSpectralLayer(out string layer)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetSpectralLayer());
            layer = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// A separate read from GetSpectralLayer, so the two strings come from two independent
        /// service calls.
        /// </summary>
        public VK_Result GetSpectralBaseMaterial(out string baseMaterial)
        {
            var vkResult =
                ExceptionToVkResultWrapper.Execute(() => this._measureParameterControlService.GetSpectralBaseMaterial());
            baseMaterial = vkResult.Value;
            return vkResult.Result;
        }

        /// <summary>
        /// Layer and base material are always set together in one service call, unlike the getters,
        /// which read them separately. Neither string is checked for null here.
        /// </summary>
        public VK_Result SetSpectralLayer(string layer, string baseMaterial)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
            {
                this._measureParameterControlService.SetSpectralLayer(layer, baseMaterial);
            });
        }
    }
}
