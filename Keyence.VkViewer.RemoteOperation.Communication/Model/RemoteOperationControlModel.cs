using System; using System.Drawing; using System.ServiceModel; using Keyence.VkViewer.RemoteOperation.Communication.Interface; using Keyence.VkViewer.RemoteOperation.Communication.Parameters; using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface; 
namespace Keyence.VkViewer.RemoteOperation.Communication.Model { [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)] public class RemoteOperationControlModel : IRemoteOperationControlModel { 
#region PrivateMembers
 /// <summary>
 /// With InstanceContextMode.Single and ConcurrencyMode.Single, WCF uses this one instance for
 /// every client and runs its calls one at a time. So a long call such as MoveRevolverPosition
 /// holds up every other request until it returns. _service is kept beside the sub-models so that
 /// the revolver and Z-stage sequences can call its sub-services directly.
 /// </summary>
 private readonly IVkRemoteOperationControlService _service; 
#endregion
 
#region Models
 
/// <summary> XyStage Model. </summary>
 private readonly XyStageModel _xyStageModel; 
/// <summary> ZStage Model. </summary>
 private readonly ZStageModel _zStageModel; 
/// <summary> Lens Model. </summary>
 private readonly LensControlModel _lensControlModel; 
/// <summary> Light Model. </summary>
 private readonly LightModel _lightModel; 
/// <summary> Image view. </summary>
 private readonly ImageViewControlModel _imageViewControlModel; 
/// <summary> Measure parameter Model. </summary>
 private readonly MeasureParameterModel _measureParameterModel; 
/// <summary> ResultData Model. </summary>
 private readonly MeasuredDataModel _measuredDataModel; 
/// <summary> Async Operation Model. </summary>
 private readonly AsyncOperationModel _asyncOperationModel; 
/// <summary> OverlayDrawingModel. </summary>
 private readonly OverlayDrawingModel _overlayDrawingModel; 
/// <summary> LightImageConverterModel </summary>
 private readonly LightImageConverterModel _lightImageConverterModel; 
#endregion
 
#region Constructor
 
/// <summary>
/// Constructor.
/// </summary>
/// <param name="service">VkRemoteOperationControlService.</param>
 public RemoteOperationControlModel(IVkRemoteOperationControlService service) { _service = service; 
#region Model
 // Each sub-model wraps exactly one sub-service of the same service object, so every wrapper
 // method talks to the same backend. A null service throws NullReferenceException here, before any
 // model exists.
 _xyStageModel = new XyStageModel(service.XyStageControlService); _zStageModel = new ZStageModel(service.ZStageControlService); _lensControlModel = new LensControlModel(service.LensControlService); _lightModel = new LightModel(service.LightControlService); _imageViewControlModel = new ImageViewControlModel(service.ImageViewControlService); _measureParameterModel = new MeasureParameterModel(service.MeasureParameterControlService); _measuredDataModel = new MeasuredDataModel(service.MeasuredDataControlService); _asyncOperationModel = new AsyncOperationModel(service.AsyncOperationExecutor); _overlayDrawingModel = new OverlayDrawingModel(service.OverlayService); _lightImageConverterModel = new LightImageConverterModel(service.LightImageConverterService); 
#endregion
 }
 
#endregion
 
#region AsyncOperation
 
/// <summary>
/// Gets a flag indicating the comm command's execution is in progress. true:in progress, false:not in progress.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetIsRunning(out bool value) { return _asyncOperationModel.GetIsRunning(out value); } 
/// <summary>
/// Stop measurement.
/// </summary>
/// <param name="processingObtainedData">If true then process the obtained data in other color plate measurements after stopping measurement.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result StopMeasurement(bool processingObtainedData) { return _asyncOperationModel.StopMeasurement(processingObtainedData); } 
/// <summary>
/// Start HdrSnapshot
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result StartHdrSnapshot() { return _asyncOperationModel.StartHdrSnapshot(); } 
/// <summary>
/// Start 2D-focus synthesis.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result Start2DFocusSynthesis() { return _asyncOperationModel.Start2DFocusSynthesis(); } 
/// <summary>
/// Estimate Plane Angle.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result EstimatePlaneAngle() { return _asyncOperationModel.EstimatePlaneAngle(); } 
#endregion
 
#region ImageViewControl
 
/// <summary>
/// Gets current view type.
/// </summary>
/// <param name="value">Result of getting of current view.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetViewType(out ViewType value) { return _imageViewControlModel.GetViewType(out value); } 
/// <summary>
/// Gets a revolver position.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetRevolverPosition(out RevolverLocation value) { return _lensControlModel.GetRevolverPosition(out value); }
#endregion
 
#region LensControl
 
/// <summary>
/// Gets a current lens information.
/// Please set the measurement parameter to apply the lens information. (Refer to "CommonUtilityExecutor.SetRecommendedParams" method.)
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCurrentLensInformation(out LensInformationProxy value) { return _lensControlModel.GetCurrentLensInformation(out value); } 
/// <summary>
/// Gets a lens information.
/// </summary>
/// <param name="revolver">The target revolver.</param>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLensInformation(RevolverLocation revolver, out LensInformationProxy value) { return _lensControlModel.GetLensInformation(revolver, out value); }
#endregion
 
#region MeasuredDataControl
 
/// <summary>
/// Gets a result data for measurement parameters.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetMeasurementResultParameter(out MeasurementParameterProxy value) { return _measuredDataModel.GetMeasurementResultParameter(out value); } 
/// <summary>
/// Gets the data size.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetDataSize(out Size value) { return _measuredDataModel.GetDataSize(out value); } 
/// <summary>
/// Gets the laser color image.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserColorBitmap(out Bitmap value) { return _measuredDataModel.GetLaserColorBitmap(out value); } 
/// <summary>
/// Gets the laser image.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserBitmap(out Bitmap value) { return _measuredDataModel.GetLaserBitmap(out value); } 
/// <summary>
/// Gets the height image.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetHeightBitmap(out Bitmap value) { return _measuredDataModel.GetHeightBitmap(out value); } 
/// <summary>
/// Gets the color image.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetColorBitmap(out Bitmap value) { return _measuredDataModel.GetColorBitmap(out value); } 
/// <summary>
/// Gets the cdic image.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCDicBitmap(out Bitmap value) { return _measuredDataModel.GetCDicBitmap(out value); } 
/// <summary>
/// Gets the peak intensity list.
/// </summary>
/// <param name="layer">Layer</param>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLightData(int layer, out ushort[] value) { return _measuredDataModel.GetLightData(layer, out value); } 
/// <summary>
/// Gets the height list.
/// </summary>
/// <param name="layer">Layer</param>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetHeightData(int layer, out int[] value) { return _measuredDataModel.GetHeightData(layer, out value); } 
/// <summary>
/// Gets the data size of the light information contained in the spectrometry result.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetThicknessLightDataSize(out Size value) { return _measuredDataModel.GetThicknessLightDataSize(out value); } 
/// <summary>
/// Gets the light information contained in the spectrometry result.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetThicknessLightData(out ushort[] value) { return _measuredDataModel.GetThicknessLightData(out value); } 
/// <summary>
/// Gets the data size of the height information contained in the spectrometry result.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetThicknessHeightDataSize(out Size value) { return _measuredDataModel.GetThicknessHeightDataSize(out value); } 
/// <summary>
/// Gets the height chart information contained in the spectrometry result.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetThicknessHeightData(out int[] value) { return _measuredDataModel.GetThicknessHeightData(out value); } 
/// <summary>
/// Gets height at zero point.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetZeroHeight(out int value) { return _measuredDataModel.GetZeroHeight(out value); }
#endregion
 
#region MeasureParameterControl
 
/// <summary>
/// Gets the upper bound position of the measurement range.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetUpperPosition(out int value) { return _measureParameterModel.GetUpperPosition(out value); } 
/// <summary>
/// Gets the lower bound position of the measurement range.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLowerPosition(out int value) { return _measureParameterModel.GetLowerPosition(out value); } 
/// <summary>
/// Gets the rpd preference.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetRpdPreference(out RpdPreference value) { return _measureParameterModel.GetRpdPreference(out value); } 
/// <summary>
/// Gets the current optical zoom value.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetZoom(out OpticalZoom value) { return _measureParameterModel.GetZoom(out value); } 
/// <summary>
/// Gets a scan mode.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetScanMode(out ScanMode value) { return _measureParameterModel.GetScanMode(out value); } 
/// <summary>
/// Gets a measurement mode.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetMeasurementMode(out MeasurementMode value) { return _measureParameterModel.GetMeasurementMode(out value); } 
/// <summary>
/// Gets a laser scan pitch.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserPitch(out LaserPitch value) { return _measureParameterModel.GetLaserPitch(out value); } 
/// <summary>
/// Gets the measurement method for color images.
/// </summary>
/// <param name="value">The measurement method for color images.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetMeasurementAlgorithm(out MeasurementAlgorithm value) { return _measureParameterModel.GetMeasurementAlgorithm(out value); } 
/// <summary>
/// Gets a camera scan pitch.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCameraPitch(out CameraPitch value) { return _measureParameterModel.GetCameraPitch(out value); } 
/// <summary>
/// Gets a measurement area for laser image.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserMeasurementSize(out LaserMeasurementSize value) { return _measureParameterModel.GetLaserMeasurementSize(out value); } 
/// <summary>
/// Gets a measurement area for interferometry measurement.
/// </summary>
/// <param name="measurementSize">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetInterferometryMeasurementSize(out MeasurementSize measurementSize) { return _measureParameterModel.GetInterferometryMeasurementSize(out measurementSize); } 
/// <summary>
/// Gets a scan quality for interferometry measurement.
/// </summary>
/// <param name="scanQuality">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetInterferometryScanQuality(out ScanQuality scanQuality) { return _measureParameterModel.GetInterferometryScanQuality(out scanQuality); } 
/// <summary>
/// Gets a measurement area for color image.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCameraMeasurementSize(out CameraMeasurementSize value) { return _measureParameterModel.GetCameraMeasurementSize(out value); } 
/// <summary>
/// Gets laser sensor gain 1
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserGain1(out int value) { return _measureParameterModel.GetLaserGain1(out value); } 
/// <summary>
/// Gets laser Nd filter 1.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetNdFilter1(out LaserNdFilter value) { return _measureParameterModel.GetNdFilter1(out value); } 
/// <summary>
/// Gets laser sensor gain 2.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserGain2(out int value) { return _measureParameterModel.GetLaserGain2(out value); } 
/// <summary>
/// Gets laser Nd filter 2.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetNdFilter2(out LaserNdFilter value) { return _measureParameterModel.GetNdFilter2(out value); } 
/// <summary>
/// Gets a line Position.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLinePosition(out int value) { return _measureParameterModel.GetLinePosition(out value); } 
/// <summary>
/// Gets a Z-correlation factor.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetZCalibrationFactor(out double value) { return _measureParameterModel.GetZCalibrationFactor(out value); } 
/// <summary>
/// Gets the current fixed Z position.
/// This value is only used when FixedZDistanceEnabled is true.
/// FixedZDistance indicates the current objective lens's Z position. (Not a distance.)
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetFixedZDistance(out int value) { return _measureParameterModel.GetFixedZDistance(out value); } 
/// <summary>
/// Gets the option of whether or not to perform measurements using a fixed Z position.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetFixedZDistanceEnabled(out bool value) {  return _measureParameterModel.GetFixedZDistanceEnabled(out value); } 
/// <summary>
/// Gets a double scan mode.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetDoubleScanMode(out DoubleScanEnabled value) { return _measureParameterModel.GetDoubleScanMode(out value); } 
/// <summary>
/// Gets SmartHdr Mode.
/// </summary>
/// <param name="mode">Gets SmartHdr Mode.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSmartHdrMode(out SmartHdrMode mode) { return _measureParameterModel.GetSmartHdrMode(out mode); } 
/// <summary>
/// (Only for SmartHDR mode) Gets manually set laser exposure.
/// </summary>
/// <param name="exposure">Gets laser exposure (unit: micro second).</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSmartHdrGain(out double exposure) { return _measureParameterModel.GetSmartHdrGain(out exposure); } 
/// <summary>
/// Gets alternate sampling count for interferometry measurements.
/// </summary>
/// <param name="samplingCount">Alternate sampling count</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSamplingCount(out int samplingCount) { return _measureParameterModel.GetSamplingCount(out samplingCount); } 
/// <summary>
/// Gets whether the thickness measurement parameters (Z-measurement range, S-polarized light intensity and so on) are calculated autonomously by the thickness analysis part complementarily.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetThicknessParameterAuto(out bool value) { return _measureParameterModel.GetThicknessParameterAuto(out value); } 
/// <summary>
/// Gets a layer adjust filter.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLayerAdjustFilter(out LayerAdjustFilter value) { return _measureParameterModel.GetLayerAdjustFilter(out value); } 
/// <summary>
/// Gets sensitivity.
/// </summary>
/// <param name="sensitivity">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSensitivity(out int sensitivity) { return _measureParameterModel.GetSensitivity(out sensitivity); } 
/// <summary>
/// Gets peak detection level margin.
/// </summary>
/// <param name="peakDetectLevelMargin">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetPeakDetectLevelMargin(out int peakDetectLevelMargin) { return _measureParameterModel.GetPeakDetectLevelMargin(out peakDetectLevelMargin); } 
/// <summary>
/// Gets standard thickness.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetStandardThickness(out int value) { return _measureParameterModel.GetStandardThickness(out value); } 
/// <summary>
/// Gets camera brightness target.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCameraBrightnessAutoTarget(out byte value) { return _measureParameterModel.GetCameraBrightnessAutoTarget(out value); } 
/// <summary>
/// (Only for manual mode) Gets manually set camera exposure.
/// </summary>
/// <param name="value">Gets camera exposure (unit: microsecond).</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCameraManualExposure(out double value) { return _measureParameterModel.GetCameraManualExposure(out value); } 
/// <summary>
/// Gets Digital gain. (unit:db)
/// </summary>
/// <param name="db">Gets digital gain parameter. (unit: db)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetDigitalGain(out double db) { return _measureParameterModel.GetDigitalGain(out db); } 
/// <summary>
/// Gets the flag to enable auto saturation reduction. (Only for Short S Pol Image Insertion Mode.)
/// </summary>
/// <param name="autoSaturateAdjust">Flag to enable auto saturation reduction. (Only for Short S Pol Image Insertion Mode.)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetAutoSaturateAdjust(out bool autoSaturateAdjust) { return _measureParameterModel.GetAutoSaturateAdjust(out autoSaturateAdjust); } 
/// <summary>
/// Gets a camera auto exposure enable.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCameraAutoExposureEnabled(out bool value) { return _measureParameterModel.GetCameraAutoExposureEnabled(out value); } 
/// <summary>
/// Gets a HDR enable.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetHdrEnabled(out bool value) { return _measureParameterModel.GetHdrEnabled(out value); } 
/// <summary>
/// Gets fine mode enable.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetFineModeEnabled(out bool value) { return _measureParameterModel.GetFineModeEnabled(out value); } 
/// <summary>
/// Gets auto Z-range enable.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetAutoZRangeEnabled(out bool value) { return _measureParameterModel.GetAutoZRangeEnabled(out value); } 
/// <summary>
/// Gets a color peak enable.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetColorPeakEnabled(out bool value) { return _measureParameterModel.GetColorPeakEnabled(out value); } 
/// <summary>
/// Gets a measurement parameter for laser image filter.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserImageFilterParameter(out LaserImageFilterParameterProxy value) { return _measureParameterModel.GetLaserImageFilterParameter(out value); }
#endregion
 
#region XyStageControl
 
/// <summary>
/// Gets whether the XY Stage currently exists.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetXyStageExists(out bool value) { return _xyStageModel.GetXyStageExists(out value); } 
/// <summary>
/// Sets XyStage correction.
/// </summary>
/// <param name="value">Set values.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetXyStageCorrectionEnabled(bool value) { return _xyStageModel.SetXyStageCorrectionEnabled(value); } 
/// <summary>
/// Gets XyStage correction.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetXyStageCorrectionEnabled(out bool value) { return _xyStageModel.GetXyStageCorrectionEnabled(out value); } 
/// <summary>
/// Sets an image to drawing information.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetOverlay(Bitmap image) { return _overlayDrawingModel.SetOverlay(image); } 
/// <summary>
/// Get current live image size.
/// </summary>
/// <param name="size">size of camera image</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCurrentLiveImageSize(out Size size) { return _overlayDrawingModel.GetCurrentLiveImageSize(out size); } 
/// <summary>
/// Clears the drawing information in the image.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ClearOverlay() { return _overlayDrawingModel.ClearOverlay(); } 
/// <summary>
/// Acquire  the "Length per pixel" corresponding to the size of one pixel (length) of the image data.
/// </summary>
 public VK_Result GetLengthPerPixelInMicroMeter(out double value) { return _measuredDataModel.GetLengthPerPixelInMicroMeter(out value); } 
/// <summary>
/// Gets XyStage position.
/// </summary>
/// <param name="positionProxy">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetXyStagePosition(out XyStagePositionProxy positionProxy) { return _xyStageModel.GetXyStagePosition(out positionProxy); } 
/// <summary>
/// Gets whether the stage is running.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetIsMoving(out bool value) { return _xyStageModel.GetIsMoving(out value); } 
/// <summary>
/// Gets XyStage strokes
/// </summary>
/// <param name="strokeProxy">Stroke for X , Y-axis.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetXyStageStroke(out XyStageStrokeProxy strokeProxy) { return _xyStageModel.GetXyStageStroke(out strokeProxy); } 
/// <summary>
/// Gets XyStage speed.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetXyStageSpeed(out XyStageSpeedProxy value) { return _xyStageModel.GetXyStageSpeed(out  value); } 
/// <summary>
/// Sets XyStage speed.
/// </summary>
/// <param name="xyStageSpeedProxy">XyStageSpeed.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetXyStageSpeed(XyStageSpeedProxy xyStageSpeedProxy) { return _xyStageModel.SetXyStageSpeed(xyStageSpeedProxy); } 
/// <summary>
/// Gets XYZStage Length Per Pulse of the drive.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLengthPerPulse(out double value) { return _xyStageModel.GetLengthPerPulse(out value); }
#endregion
 
#region ZStageControl
 
/// <summary>
/// Gets Z stage position.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetZStagePosition(out int value) { return _zStageModel.GetZStagePosition(out value); }
#endregion
 
#region LightControl
 
/// <summary>
/// Gets light parameter information.
/// </summary>
/// <param name="value">Light Parameter.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLightParameter(out LightParameterProxy value) { return _lightModel.GetLightParameter(out value); } 
/// <summary>
/// Gets a camera edge enhancement switch.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCameraEdgeEnhancementEnabled(out bool value) { return _measureParameterModel.GetCameraEdgeEnhancementEnabled(out value); } 
/// <summary>
/// Gets a camera edge enhancement strength.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCameraEdgeEnhancementStrength(out double value) { return _measureParameterModel.GetCameraEdgeEnhancementStrength(out value); } 
/// <summary>
/// Gets a LaserEdgeEnhancement params.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLaserEdgeEnhancement(out LaserEdgeEnhancementProxy value) { return _measureParameterModel.GetLaserEdgeEnhancement(out value); } 
/// <summary>
/// Gets a camera image preservation on laser Y-action.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetPreserveCameraImageOnLineScan(out bool value) { return _measureParameterModel.GetPreserveCameraImageOnLineScan(out value); } 
/// <summary>
/// Gets average times for adder-averaging
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetAverageTimes(out AverageTimes value) { return _measureParameterModel.GetAverageTimes(out value); }
#endregion
 
#region ImageViewControl
 
/// <summary>
/// Saves current snapshot.
/// </summary>
/// <param name="fileName">File name.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SaveSnapshot(string fileName) { return _imageViewControlModel.SaveSnapshot(fileName); } 
/// <summary>
/// Exports the captured image to png.
/// </summary>
/// <param name="fileName">Destination of file.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SaveSnapshotAsImage(string fileName) { return _imageViewControlModel.SaveSnapshotAsImage(fileName); }
#endregion
 
#region LensControl
 
/// <summary>
/// Moves the revolver.
/// </summary>
/// <param name="revolverIndex">Destination of revolver.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result MoveRevolverPosition(RevolverLocation revolverIndex) { 
#region Move revolver
 // If the move fails, its result is returned right away and no scan mode, gain, light or
 // saturation setting is touched. The settings then still match the revolver position that was
 // current before the call.
 var ret = _lensControlModel.MoveRevolverPosition(revolverIndex); if (ret != VK_Result.Success) { return ret; } 
#endregion
 
#region Adjust ScanMode
 // This must run before IsInterferometryMode. It switches the scan mode to match the lens that is
 // now in place, so the mode read on the next line reflects the new objective and not the old one.
 AdjustScanMode(); 
#endregion
 // In interferometry mode, camera auto exposure is switched off only if it is on, and then
 // interferometry auto gain runs. The result of that gain step is not checked. In any other mode,
 // digital gain is reset to 0.0 through the internal setter. Math.Abs(...) > 0 makes this reset
 // happen for any non-zero gain, whether it is positive or negative.
 bool isInterferometry = IsInterferometryMode(); if (isInterferometry) { //感度状況から露光時間を再取得するために自動露光を切る
 // The getters are called first, so a setter call happens only when the value actually changes.
 if (_service.MeasureParameterControlService.GetCameraAutoExposureEnabled()) { _service.MeasureParameterControlService.SetCameraAutoExposureEnabled(false); } _asyncOperationModel.ExecuteInterferometryAutoGain(); } else { if (Math.Abs(_service.MeasureParameterControlService.GetDigitalGain()) > 0) { _service.MeasureParameterControlService.SetDigitalGainInternal(0.0); } } 
#region Adjust for illumination
 // The ring lights are only ever switched off here, never on. If the new revolver position has a
 // ring illumination attached, the current light settings are left as they are.
 UpdateLightParameter(revolverIndex); 
#endregion
 
#region Adjust saturation reduction
 // isInterferometry is the same value read after AdjustScanMode, so gain and saturation handling
 // follow the same mode decision.
 UpdateAutoSaturateAdjust(isInterferometry); 
#endregion
 // When execution reaches this line, ret is always Success. Any failure in the scan-mode, gain,
 // light or saturation steps is not reflected in the return value.
 return ret; }
 
#region private
 /// <summary>
 /// The light parameter is read, the four ring flags are cleared, and the whole parameter is
 /// written back. This read-modify-write keeps every other light field at its current value.
 /// UpdateAutoSaturateAdjust turns auto saturation reduction off through the internal setter only
 /// outside interferometry mode. In interferometry mode it leaves the setting unchanged.
 /// </summary>
 private void UpdateLightParameter(RevolverLocation revolverIndex) { if (!_service.LensControlService.IsRingIlluminationAttached(revolverIndex)) { var lightParameter = _service.LightControlService.GetLightParameter(); lightParameter.IsLeftBottomRingOn = false; lightParameter.IsLeftTopRingOn = false; lightParameter.IsRightBottomRingOn = false; lightParameter.IsRightTopRingOn = false; _service.LightControlService.SetLightParameter(lightParameter); } } private void UpdateAutoSaturateAdjust(bool isInterferometry) { if (isInterferometry) { return; } _service.MeasureParameterControlService.SetAutoSaturateAdjustInternal(false); }
#endregion
 
/// <summary>
/// Get whether spectrometry adaptor is connected.  (Always returns false except VH-7001)
/// </summary>
/// <param name="isSpectrometryAdaptorConnected">Whether spectrometry adaptor is connected.</param>
 public VK_Result GetSpectrometryAdaptorConnected(out bool isSpectrometryAdaptorConnected) { return _lensControlModel.GetSpectrometryAdaptorConnected(out isSpectrometryAdaptorConnected); } 
/// <summary>
/// Check ring illumination is attached.
/// </summary>
/// <param name="revolverIndex">The target revolver.</param>
/// <param name="isRingIlluminationAttached">Is ring illumination attached.</param>
 public VK_Result IsRingIlluminationAttached(RevolverLocation revolverIndex, out bool isRingIlluminationAttached) { return _lensControlModel.IsRingIlluminationAttached(revolverIndex, out isRingIlluminationAttached); } 
#region Private
 /// <summary>
 /// The result of GetCurrentLensInformation is not checked. Only a null lensInfo stops the
 /// adjustment, and in that case the scan mode stays as it is.
 /// </summary>
 private void AdjustScanMode() { LensInformationProxy lensInfo; _lensControlModel.GetCurrentLensInformation(out lensInfo); if (lensInfo == null) { return; } ScanMode scanMode; _measureParameterModel.GetScanMode(out scanMode); if (lensInfo.IsInterferometryLens) { // 干渉 対物の場合は干渉モード
 // Only the interferometry boundary is enforced. An interferometry lens forces Interferometry
 // mode. Any other lens leaves Interferometry for FocusVariation and keeps every
 // non-interferometry mode unchanged. SetScanMode is called only when the mode actually changes.
 if (scanMode != ScanMode.Interferometry) { _measureParameterModel.SetScanMode(ScanMode.Interferometry); } } else { if (scanMode == ScanMode.Interferometry) { _measureParameterModel.SetScanMode(ScanMode.FocusVariation); } } }
#endregion
 
#region Private
 /// <summary>
 /// The result of GetScanMode is not checked, so on failure the comparison uses whatever value it
 /// wrote out. Equals on the enum gives the same result as ==.
 /// </summary>
 private bool IsInterferometryMode() { ScanMode scanMode; _measureParameterModel.GetScanMode(out scanMode); return scanMode.Equals(ScanMode.Interferometry); }
#endregion
 
#endregion
 
#region MeasuredDataControl
 
/// <summary>
/// Save the data as VK4 file.
/// </summary>
/// <param name="fileName">File name.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SaveAsVk4(string fileName) { return _measuredDataModel.SaveAsVk4(fileName); } 
/// <summary>
/// Save the data as VK6 file.
/// </summary>
/// <param name="fileName">File name.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SaveAsVk6(string fileName) { return _measuredDataModel.SaveAsVk6(fileName); } 
/// <summary>
/// Save the data as VK7 file.
/// </summary>
/// <param name="fileName">File name.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SaveAsVk7(string fileName) { return _measuredDataModel.SaveAsVk7(fileName); } 
/// <summary>
/// Gets the image obtained through the 2D-focus synthesis.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result Get2DFocusSynthesisImage(out Bitmap bitmap) { return _measuredDataModel.Get2DFocusSynthesisImage(out bitmap); } 
/// <summary>
/// Gets the image obtained through the Hdr-Snapshot.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetHdrSnapshotImage(out Bitmap bitmap) { return _measuredDataModel.GetHdrSnapshotImage(out bitmap); } 
/// <summary>
/// Get the plane angle estimation.
/// </summary>
 public VK_Result GetPlaneAngle(out PlaneAngleResultProxy angle) { return _measuredDataModel.GetPlaneAngle(out  angle); } 
/// <summary>
/// Get measurement results of spectrometry.
/// </summary>
/// <param name="result">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSpectrumFilmThicknessResult(out SpectrumFilmThicknessResultProxy result) { return _measuredDataModel.GetSpectrumFilmThicknessResult(out result); } 
/// <summary>
/// Sets color palette of height.
/// </summary>
/// <param name="index">Index of color palette.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetHeightColorPalette(int index) { return _measuredDataModel.SetHeightColorPalette(index); } 
#endregion
 
#region MeasureParameterControl
 
/// <summary>
/// Save current measurement parameters as a file.
/// </summary>
/// <param name="filePath">File path.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SaveMeasurementParameter(string filePath) { return _measureParameterModel.SaveMeasurementParameter(filePath); } 
/// <summary>
/// Load measurement parameters from a file.
/// </summary>
/// <param name="filePath">File path.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result LoadMeasurementParameter(string filePath) { return _measureParameterModel.LoadMeasurementParameter(filePath); } 
/// <summary>
/// Sets the upper bound position of the measurement range.
/// </summary>
/// <param name="nanometer">(nm)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetUpperPosition(int nanometer) { return _measureParameterModel.SetUpperPosition(nanometer); } 
/// <summary>
/// Sets the lower bound position of the measurement range.
/// </summary>
/// <param name="nanometer">(nm)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLowerPosition(int nanometer) { return _measureParameterModel.SetLowerPosition(nanometer); } 
/// <summary>
/// Sets the rpd preference.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetRpdPreference(RpdPreference rpdPreference) { return _measureParameterModel.SetRpdPreference(rpdPreference); } 
/// <summary>
/// Sets optical zoom value.
/// </summary>
/// <param name="value">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetZoom(OpticalZoom value) { return _measureParameterModel.SetZoom(value); } 
/// <summary>
/// Sets a scan mode.
/// </summary>
/// <param name="mode">Set scan mode.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetScanMode(ScanMode mode) { return _measureParameterModel.SetScanMode(mode); } 
/// <summary>
/// Sets a measurement mode.
/// </summary>
/// <param name="mode">Set mode.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetMeasurementMode(MeasurementMode mode) { return _measureParameterModel.SetMeasurementMode(mode); } 
/// <summary>
/// Sets a pitch of laser scan.
/// </summary>
/// <param name="pitch">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLaserPitch(LaserPitch pitch) { return _measureParameterModel.SetLaserPitch(pitch); } 
/// <summary>
/// Sets the measurement method for color images.
/// </summary>
/// <param name="measurementAlgorithm">The measurement method for color images.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetMeasurementAlgorithm(MeasurementAlgorithm measurementAlgorithm) { return _measureParameterModel.SetMeasurementAlgorithm(measurementAlgorithm); } 
/// <summary>
/// Sets a pitch of camera scan.
/// </summary>
/// <param name="pitch">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCameraPitch(CameraPitch pitch) { return _measureParameterModel.SetCameraPitch(pitch); } 
/// <summary>
/// Sets a scan size of laser mode.
/// </summary>
/// <param name="size">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLaserMeasurementSize(LaserMeasurementSize size) { return _measureParameterModel.SetLaserMeasurementSize(size); } 
/// <summary>
/// Sets a scan size of interference mode.
/// </summary>
/// <param name="measurementSize">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetInterferometryMeasurementSize(MeasurementSize measurementSize) { return _measureParameterModel.SetInterferometryMeasurementSize(measurementSize); } 
/// <summary>
/// Sets a scan quality for interferometry measurement.
/// </summary>
/// <param name="scanQuality">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetInterferometryScanQuality(ScanQuality scanQuality) { return _measureParameterModel.SetInterferometryScanQuality(scanQuality); } 
/// <summary>
/// Sets a scan size of camera mode.
/// </summary>
/// <param name="size">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCameraMeasurementSize(CameraMeasurementSize size) { return _measureParameterModel.SetCameraMeasurementSize(size); } 
/// <summary>
/// Sets White LED illumination intensity.
/// </summary>
/// <param name="gain">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLaserGain1(int gain) { return _measureParameterModel.SetLaserGain1(gain); } 
/// <summary>
/// Sets laser Nd filter 1.
/// </summary>
/// <param name="ndFilter">Set Nd value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetNdFilter1(LaserNdFilter ndFilter) { return _measureParameterModel.SetNdFilter1(ndFilter); } 
/// <summary>
/// Sets White LED illumination intensity 2.
/// </summary>
/// <param name="gain">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLaserGain2(int gain) { return _measureParameterModel.SetLaserGain2(gain); } 
/// <summary>
/// Sets laser Nd filter 2.
/// </summary>
/// <param name="ndFilter">Set Nd value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetNdFilter2(LaserNdFilter ndFilter) { return _measureParameterModel.SetNdFilter2(ndFilter); } 
/// <summary>
/// Sets a line position.
/// </summary>
/// <param name="linePosition">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLinePosition(int linePosition) { return _measureParameterModel.SetLinePosition(linePosition); } 
/// <summary>
/// Sets the Z-linear regression coefficient.
/// </summary>
/// <param name="zCalibration">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetZCalibrationFactor(double zCalibration) { return _measureParameterModel.SetZCalibrationFactor(zCalibration); } 
/// <summary>
/// Sets the fixed Z position.
/// This value is only used when FixedZDistanceEnabled is true.
/// FixedZDistance indicates the objective lens's Z position. (Not a distance.)
/// </summary>
/// <param name="distance">Set Z position value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetFixedZDistance(int distance) { return _measureParameterModel.SetFixedZDistance(distance); } 
/// <summary>
/// Sets the option of whether or not to perform measurements using a fixed Z position.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetFixedZDistanceEnabled(bool enabled) {  return _measureParameterModel.SetFixedZDistanceEnabled(enabled); } 
/// <summary>
/// Sets a double scan mode.
/// </summary>
/// <param name="doubleScanEnabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetDoubleScanMode(DoubleScanEnabled doubleScanEnabled) { return _measureParameterModel.SetDoubleScanMode(doubleScanEnabled); } 
/// <summary>
/// Sets SmartHdr Mode.
/// </summary>
/// <param name="mode">Set SmartHdr Mode.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetSmartHdrMode(SmartHdrMode mode) { return _measureParameterModel.SetSmartHdrMode(mode); } 
/// <summary>
/// Sets manual laser exposure for SmartHDR mode.
/// </summary>
/// <param name="microSecond">Set laser exposure. (unit : micro second)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetSmartHdrGain(double microSecond) { return _measureParameterModel.SetSmartHdrGain(microSecond); } 
/// <summary>
/// Sets alternate sampling count for interferometry measurements.
/// </summary>
/// <param name="samplingCount">Alternate sampling count</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetSamplingCount(int samplingCount) { return _measureParameterModel.SetSamplingCount(samplingCount); } 
/// <summary>
/// Sets whether the thickness measurement parameters (Z-measurement range, S-polarized light intensity and so on) are calculated autonomously by the thickness analysis part complementarily.
/// </summary>
/// <param name="auto">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetThicknessParameterAuto(bool auto) { return _measureParameterModel.SetThicknessParameterAuto(auto); } 
/// <summary>
/// Sets a layer adjust filter.
/// </summary>
/// <param name="filter">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLayerAdjustFilter(LayerAdjustFilter filter) { return _measureParameterModel.SetLayerAdjustFilter(filter); } 
/// <summary>
/// Sets sensitivity.
/// </summary>
/// <param name="sensitivity">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetSensitivity(int sensitivity) { return _measureParameterModel.SetSensitivity(sensitivity); } 
/// <summary>
/// Sets peak detection level margin.
/// </summary>
/// <param name="peakDetectLevelMargin">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetPeakDetectLevelMargin(int peakDetectLevelMargin) { return _measureParameterModel.SetPeakDetectLevelMargin(peakDetectLevelMargin); } 
/// <summary>
/// Sets a standard thickness.
/// </summary>
/// <param name="standardThicknessNanometer">Set value. (Unit : nm)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetStandardThickness(int standardThicknessNanometer) { return _measureParameterModel.SetStandardThickness(standardThicknessNanometer); } 
/// <summary>
/// Sets camera brightness target.
/// </summary>
/// <param name="targetBrightness">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCameraBrightnessAutoTarget(byte targetBrightness) { return _measureParameterModel.SetCameraBrightnessAutoTarget(targetBrightness); } 
/// <summary>
/// Sets camera exposure for manual mode.
/// </summary>
/// <param name="microSecond">Set camera exposure. (unit : micro second)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCameraManualExposure(double microSecond) { return _measureParameterModel.SetCameraManualExposure(microSecond); } 
/// <summary>
/// Sets Digital Gain(unit:db)
/// </summary>
/// <param name="db">Set digital gain parameter. (unit: db)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetDigitalGain(double db) { return _measureParameterModel.SetDigitalGain(db); } 
/// <summary>
/// Sets the flag to enable auto saturation reduction. (Only for Short S Pol Image Insertion Mode.)
/// </summary>
/// <param name="autoSaturateAdjust">Flag to enable auto saturation reduction. (Only for Short S Pol Image Insertion Mode.)</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetAutoSaturateAdjust(bool autoSaturateAdjust) { return _measureParameterModel.SetAutoSaturateAdjust(autoSaturateAdjust); } 
/// <summary>
/// Sets a camera auto exposure enable.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCameraAutoExposureEnabled(bool enabled) { return _measureParameterModel.SetCameraAutoExposureEnabled(enabled); } 
/// <summary>
/// Sets a HDR enable.
/// </summary>
/// <param name="hdrEnabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetHdrEnabled(bool hdrEnabled) { return _measureParameterModel.SetHdrEnabled(hdrEnabled); } 
/// <summary>
/// Sets fine mode enable.
/// </summary>
/// <param name="fineModeEnabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetFineModeEnabled(bool fineModeEnabled) { return _measureParameterModel.SetFineModeEnabled(fineModeEnabled); } 
/// <summary>
/// Set auto Z-range enable.
/// </summary>
/// <param name="autoZRangeEnabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetAutoZRangeEnabled(bool autoZRangeEnabled) { return _measureParameterModel.SetAutoZRangeEnabled(autoZRangeEnabled); } 
/// <summary>
/// Set Color Peak Enabled.
/// </summary>
/// <param name="colorPeakEnabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetColorPeakEnabled(bool colorPeakEnabled) { return _measureParameterModel.SetColorPeakEnabled(colorPeakEnabled); } 
/// <summary>
/// Sets a measurement parameter for laser image filter.
/// </summary>
/// <param name="laserImageFilterParameterProxy">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLaserImageFilterParameter(LaserImageFilterParameterProxy laserImageFilterParameterProxy) { return _measureParameterModel.SetLaserImageFilterParameter(laserImageFilterParameterProxy); }
#endregion
 
#region XyStageControl
 
/// <summary>
/// Move XyStage to the position. 
/// </summary>
 public VK_Result MoveXyStagePosition(XyStagePositionProxy xyStagePositionProxy) { return _xyStageModel.MoveXyStagePosition(xyStagePositionProxy); } 
/// <summary>
/// MoveZStageRelative. 
/// </summary>
/// <param name="distance">distance [nm](positive : up, negative : down) </param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result MoveZStageRelative(int distance) { var res = _zStageModel.MoveZStageRelative(distance); RefreshZStagePosition(); return res; } 
/// <summary>
/// MoveZStageAbsolute. 
/// </summary>
/// <param name="position">position[nm]</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result MoveZStageAbsolute(int position) { var res = _zStageModel.MoveZStageAbsolute(position); RefreshZStagePosition(); return res; } 
#region Private
 /// <summary>
 /// This runs after every Z move, including one that failed, and copies the stage's reported
 /// position into the measurement parameters. It keeps the two in step. The result of
 /// GetZStagePosition is not checked, so the value passed on is whatever that call wrote out.
 /// </summary>
 private void RefreshZStagePosition() { int zStagePosition; _zStageModel.GetZStagePosition(out zStagePosition); _measureParameterModel.SetZStagePosition(zStagePosition); } 
#endregion
 
#endregion
 
#region Other
 
/// <summary>
/// Terminates Keyence.VkZ.Application
/// </summary>
 public VK_Result TerminateApplication() { return ExceptionToVkResultWrapper.Execute(() => { _service.TerminateApplication(); }); } 
#endregion
 
#region AsyncOperation
 
/// <summary>
/// Executes the camera autofocus operation.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteCameraAutoFocus() { return _asyncOperationModel.ExecuteCameraAutoFocus(); } 
/// <summary>
/// Executes the laser auto focus operation.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteLaserAutoFocus() { return _asyncOperationModel.ExecuteLaserAutoFocus(); } 
/// <summary>
/// Executes the scanning operation.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteScan() { return _asyncOperationModel.ExecuteScan(); } 
/// <summary>
/// Executes the spectrum film thickness scanning operation.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteSpectrumFilmThicknessScan() { return _asyncOperationModel.ExecuteSpectrumFilmThicknessScan(); } 
/// <summary>
/// Executes for stitching.
/// </summary>
/// <param name="stitchedFileName">File name.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteStitching(string stitchedFileName) { return _asyncOperationModel.ExecuteStitching(stitchedFileName); } 
/// <summary>
/// Executes the laser auto setting.
/// </summary>
 public VK_Result ExecuteLaserAutoRangeSetting() { return _asyncOperationModel.ExecuteLaserAutoRangeSetting(); } 
/// <summary>
/// Executes laser gain adjustment, considering the HDST. 
/// </summary>
 public VK_Result ExecuteLaserAutoGain() { return _asyncOperationModel.ExecuteLaserAutoGain(); } 
/// <summary>
/// Executes interferometry gain adjustment, considering the stability. 
/// </summary>
 public VK_Result ExecuteInterferometryAutoGain() { return _asyncOperationModel.ExecuteInterferometryAutoGain(); } 
/// <summary>
/// Cancel a command.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result Cancel() { return _asyncOperationModel.Cancel(); } 
/// <summary>
/// Gets a flag indicating whether there has been an error in the previous execution of the operation.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result HasLastError(out bool value) { return _asyncOperationModel.HasLastError(out value); } 
/// <summary>
/// Gets last error.
/// </summary>
/// <param name="value">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetLastError(out ErrorCode value) { return _asyncOperationModel.GetLastError(out value); } 
/// <summary>
/// Executes analysis of the taught scanning data.
/// </summary>
/// <param name="scanResultFolderPath">Root folder path of scanning data.</param>
/// <param name="templateFilePaths">Template file paths.</param>
/// <param name="excelFileFormatEnabled">Whether to save output file to .xlsx format.</param>
/// <param name="excelFilePath">The excel file path to be outputted.</param>
/// <param name="downDirection">Whether to scan downward. True: Scan up to down, False: Scan down to up</param>
/// <param name="outputImage">Whether to output image</param>
/// <param name="outputProfileToCsv">Whether to export csv file</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteTeachingAnalysisOld(string scanResultFolderPath, string[] templateFilePaths, bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage, bool outputProfileToCsv) { return _asyncOperationModel.ExecuteTeachingAnalysisOld(scanResultFolderPath, templateFilePaths, excelFileFormatEnabled, excelFilePath, downDirection, outputImage, outputProfileToCsv); } 
/// <summary>
/// Executes analysis of the taught scanning data.
/// </summary>
/// <param name="scanResultFolderPath">Root folder path of scanning data.</param>
/// <param name="templateFilePaths">Template file paths.</param>
/// <param name="excelFileFormatEnabled">Whether to save output file to .xlsx format.</param>
/// <param name="excelFilePath">The excel file path to be outputted.</param>
/// <param name="downDirection">Whether to scan downward. True: Scan up to down, False: Scan down to up</param>
/// <param name="outputImage">Whether to output image</param>
/// <param name="outputProfileToCsv">Whether to export csv file</param>
/// <param name="language">Language</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteTeachingAnalysis(string scanResultFolderPath, string[] templateFilePaths, bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage, bool outputProfileToCsv, string language) { return _asyncOperationModel.ExecuteTeachingAnalysis(scanResultFolderPath, templateFilePaths, excelFileFormatEnabled, excelFilePath, downDirection, outputImage, outputProfileToCsv, language); } 
/// <summary>
/// Output the data of tools we have taught to csv.
/// </summary>
/// <param name="scanResultFolderPath">The path of the folder you output.</param>
/// <param name="templateFilePaths">Template File Path</param>
/// <param name="outputProfileToCsv">Export Csv file.</param>
/// <param name="language">Language</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result ExecuteTeachingAnalysisToCsv(string scanResultFolderPath, string[] templateFilePaths, bool outputProfileToCsv, string language) { return _asyncOperationModel.ExecuteTeachingAnalysisToCsv(scanResultFolderPath, templateFilePaths, outputProfileToCsv, language); } 
/// <summary>
/// Starts the camera live.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result StartCameraLive() { return _imageViewControlModel.StartCameraLive(); } 
/// <summary>
/// Starts the laser live.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result StartLaserLive() { return _imageViewControlModel.StartLaserLive(); } 
/// <summary>
/// Sets lens position as upper bound position of the measurement range.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCurrentLensPositionAsUpper() { return _measureParameterModel.SetCurrentLensPositionAsUpper(); } 
/// <summary>
/// Sets lens position as lower bound position of the measurement range.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCurrentLensPositionAsLower() { return _measureParameterModel.SetCurrentLensPositionAsLower(); } 
/// <summary>
/// Sets light parameter.
/// </summary>
/// <param name="value">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLightParameter(LightParameterProxy value) { return _lightModel.SetLightParameter(value); } 
/// <summary>
/// Sets a camera edge enhancement switch.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCameraEdgeEnhancementEnabled(bool enabled) { return _measureParameterModel.SetCameraEdgeEnhancementEnabled(enabled); } 
/// <summary>
/// Sets a camera edge enhancement strength.
/// </summary>
/// <param name="strength">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCameraEdgeEnhancementStrength(double strength) { return _measureParameterModel.SetCameraEdgeEnhancementStrength(strength); } 
/// <summary>
/// Sets a LaserEdgeEnhancement params.
/// </summary>
/// <param name="laserEdgeEnhancementProxy">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetLaserEdgeEnhancement(LaserEdgeEnhancementProxy laserEdgeEnhancementProxy) { return _measureParameterModel.SetLaserEdgeEnhancement(laserEdgeEnhancementProxy); } 
/// <summary>
/// Sets a camera image preservation on laser Y-scan.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetPreserveCameraImageOnLineScan(bool enabled) { return _measureParameterModel.SetPreserveCameraImageOnLineScan(enabled); } 
/// <summary>
/// Sets average times for adder-averaging
/// </summary>
/// <param name="times">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetAverageTimes(AverageTimes times) { return _measureParameterModel.SetAverageTimes(times); } 
/// <summary>
/// Sets a NoiseToHeightZero filter for camera.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetNoiseToHeightZeroFilterForCameraEnabled(bool enabled) { return _measureParameterModel.SetNoiseToHeightZeroFilterForCameraEnabled(enabled); } 
/// <summary>
/// Gets a NoiseToHeightZero filter for camera.
/// </summary>
/// <param name="enabled">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetNoiseToHeightZeroFilterForCameraEnabled(out bool enabled) { return _measureParameterModel.GetNoiseToHeightZeroFilterForCameraEnabled(out enabled); } 
/// <summary>
/// Sets a NoiseToHeightZero filter for laser scan.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetNoiseToHeightZeroFilterForLaserEnabled(bool enabled) { return _measureParameterModel.SetNoiseToHeightZeroFilterForLaserEnabled(enabled); } 
/// <summary>
/// Gets a NoiseToHeightZero filter for laser scan.
/// </summary>
/// <param name="enabled">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetNoiseToHeightZeroFilterForLaserEnabled(out bool enabled) { return _measureParameterModel.GetNoiseToHeightZeroFilterForLaserEnabled(out enabled); } 
/// <summary>
/// Sets a NoiseToHeightZero filter for interferometry scan.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetNoiseToHeightZeroFilterForInterferometryEnabled(bool enabled) { return _measureParameterModel.SetNoiseToHeightZeroFilterForInterferometryEnabled(enabled); } 
/// <summary>
/// Gets a NoiseToHeightZero filter for interferometry scan.
/// </summary>
/// <param name="enabled">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetNoiseToHeightZeroFilterForInterferometryEnabled(out bool enabled) { return _measureParameterModel.GetNoiseToHeightZeroFilterForInterferometryEnabled(out enabled); } 
/// <summary>
/// Sets a stitching switch.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetStitchingEnabled(bool enabled) { return _measureParameterModel.SetStitchingEnabled(enabled); } 
/// <summary>
/// Gets a stitching switch.
/// </summary>
/// <param name="enabled">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetStitchingEnabled(out bool enabled) { return _measureParameterModel.GetStitchingEnabled(out enabled); } 
/// <summary>
/// Sets a stitching position.
/// </summary>
/// <param name="position">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetStitchingPosition(XyStagePositionProxy position) { return _measureParameterModel.SetStitchingPosition(position); } 
/// <summary>
/// Gets a stitching position.
/// </summary>
/// <param name="position">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetStitchingPosition(out XyStagePositionProxy position) { return _measureParameterModel.GetStitchingPosition(out position); } 
/// <summary>
/// Sets a correct reciprocating switch.
/// </summary>
/// <param name="enabled">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetCorrectReciprocating(bool enabled) { return _measureParameterModel.SetCorrectReciprocating(enabled); } 
/// <summary>
/// Gets a correct reciprocating switch.
/// </summary>
/// <param name="enabled">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetCorrectReciprocating(out bool enabled) { return _measureParameterModel.GetCorrectReciprocating(out enabled); } 
/// <summary>
/// Forcibly stops the stage movement.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result StopXyStage() { return _xyStageModel.StopXyStage(); } 
/// <summary>
/// Moves XyStage to zero-zero position.
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result MoveXyStageToOrigin() { return _xyStageModel.MoveXyStageToOrigin(); } 
/// <summary>
/// MoveZStageToOrigin
/// </summary>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result MoveZStageToOrigin() { var res = _zStageModel.MoveZStageToOrigin(); RefreshZStagePosition(); return res; } 
/// <summary>
/// Gets spectral layer list. （Films thickness measurement only）
/// </summary>
/// <param name="layers">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSpectralLayerList(out string[] layers) { return _measureParameterModel.GetSpectralLayerList(out layers); } 
/// <summary>
/// Gets selecting spectral layer. （Films thickness measurement only）
/// </summary>
/// <param name="layer">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSpectralLayer(out string layer) { return _measureParameterModel.GetSpectralLayer(out layer); } 
/// <summary>
/// Gets base material of selecting spectral layer. （Films thickness measurement only）
/// </summary>
/// <param name="baseMaterial">Result of getting.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result GetSpectralBaseMaterial(out string baseMaterial) { return _measureParameterModel.GetSpectralBaseMaterial(out  baseMaterial); } 
/// <summary>
/// Sets selecting spectral layer（Films thickness measurement only）
/// </summary>
/// <param name="layer">Set value.</param>
/// <param name="baseMaterial">Set value.</param>
/// <returns>VK_Result.Success or VK_Result.Failure.</returns>
 public VK_Result SetSpectralLayer(string layer, string baseMaterial) { _measuredDataModel.SetSpectralLayer(layer, baseMaterial); return _measureParameterModel.SetSpectralLayer(layer, baseMaterial); } 
/// <summary>
/// Converts images whose brightness was adjusted in SmartHdr mode to images whose brightness was not adjusted,
/// considering the HDST (High Dynamic Sensitivity Technology). 
/// This method corresponds to laser scan and interferometry.
/// </summary>
/// <param name="measuredImage">Measured images</param>
/// <param name="convertedImage">Converted images.</param>
 public VK_Result ConvertForInterferometry(Bitmap measuredImage, out Bitmap convertedImage) { return _lightImageConverterModel.ConvertForInterferometry(measuredImage, out convertedImage); }
#endregion
 } }
