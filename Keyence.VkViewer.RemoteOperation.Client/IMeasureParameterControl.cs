/*
 * Declares the contract for reading and changing a remote instrument's measurement settings, which
 * callers reach through IVkObject.MeasureParameterControl. Most settings come as a pair: a Get
 * method that fills an out parameter and a Set method that takes the new value. Every member
 * returns a VK_Result. C# requires an out parameter to be assigned before a method returns
 * normally, so a value comes back even when the call fails, and only the VK_Result tells whether
 * that value means anything.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public interface IMeasureParameterControl
    {
        #region Get methods

        /// <summary>
        /// Upper and lower positions are plain ints, and the matching setters name their parameter
        /// nanometer, so int.MaxValue caps a bound at 2,147,483,647 nm, about 2.147 m, and negative
        /// values fit the type.
        /// </summary>
        VK_Result GetUpperPosition(out int value);
       
        VK_Result GetLowerPosition(out int value);

        /// <summary>
        /// The RPD preference is an enum. IMeasurementParameter separately reports an
        /// AppliedRpdPreference of a different type, so the value read here and the one applied to
        /// a result are not the same member.
        /// </summary>
        VK_Result GetRpdPreference(out RpdPreference value);
        
        VK_Result GetZoom(out OpticalZoom value);
        
        VK_Result GetMeasurementMode(out MeasurementMode value);
        
        VK_Result GetLaserPitch(out LaserPitch value);
        
        VK_Result GetMeasurementAlgorithm(out MeasurementAlgorithm value);
        
        VK_Result GetCameraPitch(out CameraPitch value);
        
        VK_Result GetLaserMeasurementSize(out LaserMeasurementSize value);
        
        /// <summary>
        /// Laser, interferometry and camera each use their own size type (LaserMeasurementSize,
        /// MeasurementSize, CameraMeasurementSize), so a size read for one mode cannot be passed to
        /// another mode's setter without a conversion.
        /// </summary>
        VK_Result GetInterferometryMeasurementSize(out MeasurementSize measurementSize);
        
        VK_Result GetInterferometryScanQuality(out ScanQuality value);
        
        VK_Result GetCameraMeasurementSize(out CameraMeasurementSize value);
        
        /// <summary>
        /// Gain and ND filter come in two numbered sets, 1 and 2, and each member of each set has
        /// its own getter and setter.
        /// </summary>
        VK_Result GetLaserGain1(out int value);

        VK_Result GetNdFilter1(out LaserNdFilter value);

        VK_Result GetLaserGain2(out int value);

        VK_Result GetNdFilter2(out LaserNdFilter value);
        
        VK_Result GetLinePosition(out int value);

        /// <summary>
        /// Unlike the integer positions and distances around it, the Z calibration factor is a
        /// double.
        /// </summary>
        VK_Result GetZCalibrationFactor(out double value);

        /// <summary>
        /// The fixed Z distance and its enabled flag are separate members, so reading the distance
        /// alone does not say whether it is in force. Turning it on with a new value takes two Set
        /// calls.
        /// </summary>
        VK_Result GetFixedZDistance(out int value);

        VK_Result GetFixedZDistanceEnabled(out bool value);

        /// <summary>
        /// This getter returns a DoubleScanEnabled enum rather than the bool that the other
        /// *Enabled getters use.
        /// </summary>
        VK_Result GetDoubleScanMode(out DoubleScanEnabled value);

        VK_Result GetSmartHdrMode(out SmartHdrMode mode);

        VK_Result GetSmartHdrGain(out double exposure);

        VK_Result GetSamplingCount(out int samplingCount);

        VK_Result GetThicknessParameterAuto(out bool value);

        VK_Result GetLayerAdjustFilter(out LayerAdjustFilter value);

        VK_Result GetSensitivity(out int sensitivity);

        VK_Result GetPeakDetectLevelMargin(out int peakDetectLevelMargin);

        VK_Result GetStandardThickness(out int value);

        /// <summary>
        /// The byte type limits the auto brightness target to 0 through 255.
        /// </summary>
        VK_Result GetCameraBrightnessAutoTarget(out byte value);

        VK_Result GetCameraManualExposure(out double value);

        /// <summary>
        /// The setter names its parameter db, so gain travels as a double in decibels.
        /// </summary>
        VK_Result GetDigitalGain(out double db);

        VK_Result GetAutoSaturateAdjust(out bool autoSaturateAdjust); 

        VK_Result GetCameraAutoExposureEnabled(out bool value);

        VK_Result GetCameraEdgeEnhancementEnabled(out bool value);

        VK_Result GetCameraEdgeEnhancementStrength(out double value);

        VK_Result GetLaserEdgeEnhancement(out LaserEdgeEnhancement value);

        VK_Result GetHdrEnabled(out bool value);

        VK_Result GetFineModeEnabled(out bool value);

        VK_Result GetLaserImageFilterParameter(out LaserImageFilterParameter value);

        /// <summary>
        /// Saving and loading move the whole parameter set through a file path rather than a return
        /// value, so a failed save or load shows up only in the returned VK_Result.
        /// </summary>
        VK_Result SaveMeasurementParameter(string filePath);

        VK_Result LoadMeasurementParameter(string filePath);
        
        #endregion

        #region Set methods

        VK_Result SetUpperPosition(int nanometer);
        
        VK_Result SetLowerPosition(int nanometer);

        VK_Result SetRpdPreference(RpdPreference rpdPreference);
        
        VK_Result SetZoom(OpticalZoom value);
        
        VK_Result SetMeasurementMode(MeasurementMode mode);
        
        VK_Result SetLaserPitch(LaserPitch pitch);
        
        VK_Result SetMeasurementAlgorithm(MeasurementAlgorithm measurementAlgorithm);
        
        VK_Result SetCameraPitch(CameraPitch pitch);
        
        VK_Result SetLaserMeasurementSize(LaserMeasurementSize size);
        
        VK_Result SetInterferometryMeasurementSize(MeasurementSize measurementSize);
        
        VK_Result SetInterferometryScanQuality(ScanQuality scanQuality);
       
        VK_Result SetCameraMeasurementSize(CameraMeasurementSize size);
        
        VK_Result SetLaserGain1(int gain);
        
        VK_Result SetNdFilter1(LaserNdFilter ndFilter);
        
        VK_Result SetLaserGain2(int gain);

        VK_Result SetNdFilter2(LaserNdFilter ndFilter);
        
        VK_Result SetLinePosition(int linePosition);

        VK_Result SetZCalibrationFactor(double zCalibration);

        VK_Result SetFixedZDistance(int distance);

        VK_Result SetFixedZDistanceEnabled(bool enabled);

        VK_Result SetDoubleScanMode(DoubleScanEnabled doubleScanEnabled);

        VK_Result SetSmartHdrMode(SmartHdrMode mode);

        VK_Result SetSmartHdrGain(double microSecond);

        VK_Result SetSamplingCount(int samplingCount);

        VK_Result SetThicknessParameterAuto(bool auto);

        VK_Result SetLayerAdjustFilter(LayerAdjustFilter filter);

        VK_Result SetSensitivity(int sensitivity);

        VK_Result SetPeakDetectLevelMargin(int peakDetectLevelMargin);

        VK_Result SetStandardThickness(int standardThicknessNanometer);

        /// <summary>
        /// Because the parameter is a byte, a target such as 300 cannot be passed at all, and any
        /// value 0 to 255 compiles.
        /// </summary>
        VK_Result SetCameraBrightnessAutoTarget(byte targetBrightness);

        /// <summary>
        /// Manual exposure is passed in microseconds as a double, so fractional microsecond values
        /// fit the type.
        /// </summary>
        VK_Result SetCameraManualExposure(double microSecond);

        VK_Result SetDigitalGain(double db);

        VK_Result SetAutoSaturateAdjust(bool autoSaturateAdjust);

        VK_Result SetCameraAutoExposureEnabled(bool enabled);

        VK_Result SetCameraEdgeEnhancementEnabled(bool enabled);

        VK_Result SetCameraEdgeEnhancementStrength(double strength);

        VK_Result SetLaserEdgeEnhancement(LaserEdgeEnhancement value);

        VK_Result SetHdrEnabled(bool hdrEnabled);

        VK_Result SetFineModeEnabled(bool fineModeEnabled);

        VK_Result SetLaserImageFilterParameter(LaserImageFilterParameter laserImageFilterParameter);

        /// <summary>
        /// These two setters take no argument, so the caller supplies no number. Whatever bound
        /// they set comes from the instrument's current state, not from the caller.
        /// </summary>
        VK_Result SetCurrentLensPositionAsUpper();

        VK_Result SetCurrentLensPositionAsLower();

        #endregion

        #region 計測コンディション
        /// <summary>
        /// The measurement-condition settings follow the same Get/Set pairing with VK_Result
        /// returns as the regions above.
        /// </summary>
        VK_Result GetScanMode(out ScanMode value);

        VK_Result SetScanMode(ScanMode mode);

        VK_Result GetAutoZRangeEnabled(out bool value);

        VK_Result SetAutoZRangeEnabled(bool autoZRangeEnabled);

        VK_Result GetColorPeakEnabled(out bool value);

        VK_Result SetColorPeakEnabled(bool colorPeakEnabled);

        VK_Result GetPreserveCameraImageOnLineScan(out bool value);

        VK_Result GetAverageTimes(out AverageTimes value);

        VK_Result SetPreserveCameraImageOnLineScan(bool enabled);

        VK_Result SetAverageTimes(AverageTimes count);

        /// <summary>
        /// There is one noise-to-height-zero filter flag per measurement family (camera, laser and
        /// interferometry), and each family has its own getter and setter.
        /// </summary>
        VK_Result SetNoiseToHeightZeroFilterForCameraEnabled(bool enabled);

        VK_Result GetNoiseToHeightZeroFilterForCameraEnabled(out bool enabled);

        VK_Result SetNoiseToHeightZeroFilterForLaserEnabled(bool enabled);

        VK_Result GetNoiseToHeightZeroFilterForLaserEnabled(out bool enabled);

        VK_Result SetNoiseToHeightZeroFilterForInterferometryEnabled(bool enabled);

        VK_Result GetNoiseToHeightZeroFilterForInterferometryEnabled(out bool enabled);

        /// <summary>
        /// Stitching is controlled by an enabled flag and a position as separate members. The
        /// position uses the same XyStagePosition type that IXyStage reads and moves to.
        /// </summary>
        VK_Result SetStitchingEnabled(bool enabled);

        VK_Result GetStitchingEnabled(out bool enabled);
       
        VK_Result SetStitchingPosition(XyStagePosition position);

        VK_Result GetStitchingPosition(out XyStagePosition position);

        VK_Result SetCorrectReciprocating(bool enabled);

        VK_Result GetCorrectReciprocating(out bool enabled);

        #endregion

        #region 単層膜
        /// <summary>
        /// 単層膜のレイヤーリスト数（素材＋レイヤー）を取得する
        /// </summary>
        /// <param name="layersCount">レイヤーリスト数（例：素材=1、素材+アモルファスシリコン=2）</param>
        /// <returns>処理結果</returns>
        VK_Result GetSpectralLayerListCount(out int layersCount);

        /// <summary>
        /// 初期の単層膜情報（素材+レイヤー）を取得する
        /// </summary>
        /// <param name="layers">単層膜情報（素材+レイヤー）</param>
        /// <returns>処理結果</returns>
        VK_Result GetSpectralLayerList(out string[] layers);

        /// <summary>
        /// 任意のレイヤー名を取得する
        /// </summary>
        /// <param name="layer">レイヤー名</param>
        /// <returns>処理結果</returns>
        VK_Result GetSpectralLayer(out string layer);

        /// <summary>
        /// 任意の素材名を取得する
        /// </summary>
        /// <param name="baseMaterial">素材名</param>
        /// <returns>処理結果</returns>
        VK_Result GetSpectralBaseMaterial(out string baseMaterial);

        /// <summary>
        /// 単層膜を設定する
        /// </summary>
        VK_Result SetSpectralLayer(string layer, string baseMaterial);
        #endregion

    } // IF
} // NS
