/*
 * Sets and reads the instrument's measurement conditions, mostly as Set/Get pairs per setting:
 * scan and measurement mode, zoom, laser and camera pitch and size, gains and ND filters, HDR,
 * filters, edge enhancement, averaging, stitching and film-thickness layers. The whole set can
 * also be saved to or loaded from a file path. Some settings are written without a value, taking
 * it from the current lens position instead. The interface extends IDisposable, so an
 * implementation must itself be disposed, and StopMonitoringScope hands the caller a further
 * IDisposable.
 */
namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    using System;

    using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

    public interface IMeasureParameterControlService: IDisposable
    {
        /// <summary>
        /// The caller holds the lifetime of the returned object. Wrapping the calls in a using
        /// block makes sure Dispose runs even when an exception leaves the block.
        /// </summary>
        IDisposable StopMonitoringScope();
        /// <summary>
        /// Save and load both take a path string. The file format, and what happens with a missing
        /// or unwritable path, are up to the implementation.
        /// </summary>
        void SaveMeasurementParameter(string filePath);
        void LoadMeasurementParameter(string filePath);

        void SetScanMode(ScanMode mode);
        ScanMode GetScanMode();
        /// <summary>
        /// Neither this nor the lower counterpart takes an argument: the limit comes from where the
        /// lens is now. SetUpperPosition and SetLowerPosition take an explicit nanometre value
        /// instead.
        /// </summary>
        void SetCurrentLensPositionAsUpper();
        void SetCurrentLensPositionAsLower();
        /// <summary>
        /// Takes an int like the other Z values here, but unlike the limit setters its parameter
        /// name carries no unit.
        /// </summary>
        void SetZStagePosition(int currentPosition);
        int GetUpperPosition();
        /// <summary>
        /// Upper and lower limits are in nanometres as int, so the range is about ±2.1 × 10^9 nm,
        /// roughly ±2.1 m.
        /// </summary>
        void SetUpperPosition(int upperPositionInNanometer);
        int GetLowerPosition();
        /// <summary>
        /// The lower limit uses the same int nanometre range as the upper one. Nothing in the
        /// signatures keeps lower below upper, so that ordering must be checked by the caller or by
        /// the implementation.
        /// </summary>
        void SetLowerPosition(int lowerPositionInNanometer);
        void SetRpdPreference(RpdPreference rpdPreference);
        RpdPreference GetRpdPreference();
        void SetZoom(OpticalZoom value);
        OpticalZoom GetZoom();
        void SetMeasurementMode(MeasurementMode mode);
        MeasurementMode GetMeasurementMode();
        void SetLaserPitch(LaserPitch pitch);
        LaserPitch GetLaserPitch();
        void SetMeasurementAlgorithm(MeasurementAlgorithm measurementAlgorithm);
        MeasurementAlgorithm GetMeasurementAlgorithm();
        void SetCameraPitch(CameraPitch pitch);
        CameraPitch GetCameraPitch();
        void SetLaserMeasurementSize(LaserMeasurementSize size);
        LaserMeasurementSize GetLaserMeasurementSize();
        MeasurementSize GetInterferometryMeasurementSize();
        void SetInterferometryMeasurementSize(MeasurementSize measurementSize);
        ScanQuality GetInterferometryScanQuality();
        void SetInterferometryScanQuality(ScanQuality scanQuality);
        void SetCameraMeasurementSize(CameraMeasurementSize size);
        CameraMeasurementSize GetCameraMeasurementSize();
        /// <summary>
        /// Laser gain and ND filter come as two numbered sets, 1 and 2, and each has its own getter
        /// and setter. The gain is a plain int and the filter is a LaserNdFilter value.
        /// </summary>
        void SetLaserGain1(int gain);
        int GetLaserGain1();
        void SetNdFilter1(LaserNdFilter ndFilter);
        LaserNdFilter GetNdFilter1();
        void SetLaserGain2(int gain);
        int GetLaserGain2();
        void SetNdFilter2(LaserNdFilter ndFilter);
        LaserNdFilter GetNdFilter2();
        void SetLinePosition(int linePosition);
        int GetLinePosition();
        /// <summary>
        /// The Z calibration factor is a double, while the other Z distances and positions in this
        /// interface are int.
        /// </summary>
        void SetZCalibrationFactor(double zCalibration);
        double GetZCalibrationFactor();
        /// <summary>
        /// The fixed Z distance and its enabled flag are separate settings, so setting a distance
        /// alone does not show whether it is applied. GetFixedZDistanceEnabled gives that.
        /// </summary>
        void SetFixedZDistance(int distance);
        int GetFixedZDistance();
        void SetFixedZDistanceEnabled(bool enabled);
        bool GetFixedZDistanceEnabled();
        void SetDoubleScanMode(DoubleScanEnabled doubleScanEnabled);
        DoubleScanEnabled GetDoubleScanMode();
        void SetSmartHdrMode(SmartHdrMode mode);
        SmartHdrMode GetSmartHdrMode();
        void SetSmartHdrGain(double microSecond);
        double GetSmartHdrGain();
        void SetSamplingCount(int samplingCount);
        int GetSamplingCount();
        void SetThicknessParameterAuto(bool auto);
        bool GetThicknessParameterAuto();
        void SetLayerAdjustFilter(LayerAdjustFilter filter);
        LayerAdjustFilter GetLayerAdjustFilter();
        void SetSensitivity(int sensitivity);
        int GetSensitivity();
        void SetPeakDetectLevelMargin(int peakDetectLevelMargin);
        int GetPeakDetectLevelMargin();
        /// <summary>
        /// According to the setter's parameter name, the standard thickness is given in nanometres,
        /// as an int.
        /// </summary>
        void SetStandardThickness(int standardThicknessNanometer);
        int GetStandardThickness();
        /// <summary>
        /// The target is a byte, so it can only be 0 to 255.
        /// </summary>
        void SetCameraBrightnessAutoTarget(byte targetBrightness);
        byte GetCameraBrightnessAutoTarget();
        void SetCameraManualExposure(double microSecond);
        double GetCameraManualExposure();
        /// <summary>
        /// Digital gain has two setters, this one and an Internal one, that share one getter. Auto
        /// saturate adjust below follows the same pattern, and how the two setters differ is up to
        /// the implementation.
        /// </summary>
        void SetDigitalGain(double db);
        void SetDigitalGainInternal(double db);
        double GetDigitalGain();
        void SetAutoSaturateAdjust(bool autoSaturateAdjust);
        void SetAutoSaturateAdjustInternal(bool autoSaturateAdjust);
        bool GetAutoSaturateAdjust();
        void SetCameraAutoExposureEnabled(bool enabled);
        bool GetCameraAutoExposureEnabled();
        void SetHdrEnabled(bool hdrEnabled);
        bool GetHdrEnabled();
        void SetLaserImageFilterParameter(LaserImageFilterParameterProxy laserImageFilterParameterProxy);
        LaserImageFilterParameterProxy GetLaserImageFilterParameter();
        bool GetFineModeEnabled();
        void SetFineModeEnabled(bool fineModeEnabled);
        bool GetAutoZRangeEnabled();
        void SetAutoZRangeEnabled(bool autoZRangeEnabled);
        bool GetColorPeakEnabled();
        void SetColorPeakEnabled(bool colorPeakEnabled);
        bool GetCameraEdgeEnhancementEnabled();
        void SetCameraEdgeEnhancementEnabled(bool enabled);
        double GetCameraEdgeEnhancementStrength();
        void SetCameraEdgeEnhancementStrength(double strength);
        LaserEdgeEnhancementProxy GetLaserEdgeEnhancement();
        void SetLaserEdgeEnhancement(LaserEdgeEnhancementProxy laserEdgeEnhancementProxy);
        void SetPreserveCameraImageOnLineScan(bool enabled);
        bool GetPreserveCameraImageOnLineScan();
        void SetAverageTimes(AverageTimes times);
        AverageTimes GetAverageTimes();
        void SetNoiseToHeightZeroFilterForCameraEnabled(bool enabled);
        bool GetNoiseToHeightZeroFilterForCameraEnabled();
        void SetNoiseToHeightZeroFilterForLaserEnabled(bool enabled);
        bool GetNoiseToHeightZeroFilterForLaserEnabled();
        void SetNoiseToHeightZeroFilterForInterferometryEnabled(bool enabled);
        bool GetNoiseToHeightZeroFilterForInterferometryEnabled();
        void SetStitchingEnabled(bool enabled);
        bool GetStitchingEnabled();
        /// <summary>
        /// The stitching position uses XyStagePositionProxy, the same type the XY stage service
        /// reads and moves to.
        /// </summary>
        void SetStitchingPosition(XyStagePositionProxy position);
        XyStagePositionProxy GetStitchingPosition();
        /// <summary>
        /// Reciprocating correction is a plain on/off flag with a matching getter.
        /// </summary>
        void SetCorrectReciprocating(bool enabled);
        bool GetCorrectReciprocating();

        /// <summary>
        /// 膜厚モードでサポートされているレイヤー名の一覧を取得します
        /// </summary>
        /// <returns>膜厚モードでサポートされているレイヤー名の一覧を返します</returns>
        string[] GetSpectralLayerList();

        /// <summary>
        /// 膜厚モードで上層の材料を取得します
        /// </summary>
        /// <returns>膜厚モードで上層として設定されている材料の名前を返します</returns>
        string GetSpectralLayer();

        /// <summary>
        /// 膜厚モードで下層の材料を取得します
        /// </summary>
        /// <returns>膜厚モードで下層として設定されている材料の名前を返します</returns>
        string GetSpectralBaseMaterial();

        /// <summary>
        /// 計測して得られたスペクトルデータから膜厚を計算するために使用する、レイヤー、下地構造のセットを設定する。
        /// </summary>
        /// <param name="layer">レイヤー名</param>
        /// <param name="baseMaterial">ベース材料名</param>
        void SetSpectralLayer(string layer, string baseMaterial);
    }
}
