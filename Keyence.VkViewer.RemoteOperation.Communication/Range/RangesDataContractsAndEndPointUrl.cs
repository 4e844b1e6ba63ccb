using System;
using System.Drawing;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.ComponentModel;

#region Communication.Range
namespace Keyence.VkViewer.RemoteOperation.Communication.Range
{
	    #region Property Range Constants
    /// <summary>
    /// Camera brightness auto target constant
    /// </summary>
    public static class CameraBrightnessAutoTargetRange
	{
		/// <summary>Minimum value</summary>
		public static readonly byte Min = 1;
		
		/// <summary>Maximum value</summary>
		public static readonly byte Max = 255;
	}

	/// <summary>
	/// Camera edge enhancement strength constant
	/// </summary>
	public static class CameraEdgeEnhancementStrengthRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 0.0;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 10.0;
	}

	/// <summary>
	/// Camera manual exposure constant
	/// </summary>
	public static class CameraManualExposureRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 20.0;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 4000000.0;
	}

	/// <summary>
	/// Digital gain constant
	/// </summary>
	public static class DigitalGainRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 0.0;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 24.0;
	}

	/// <summary>
	/// Peak detection level margin Venus only
	/// </summary>
	public static class PeakDetectLevelMarginRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly int Min = 0;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly int Max = 10000;
	}

	/// <summary>
	/// Sampling count constant
	/// </summary>
	public static class SamplingCountRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly int Min = 1;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly int Max = 10;
	}

	/// <summary>
	/// Sensitivity constant
	/// </summary>
	public static class SensitivityRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly int Min = -50;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly int Max = 50;
	}

	/// <summary>
	/// Laser gamma constant
	/// </summary>
	public static class LaserGammaRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 0.3;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 1.75;
	}

	/// <summary>
	/// Offset value of the laser's scan image
	/// </summary>
	public static class LaserOffsetRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly int Min = -50;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly int Max = 100;
	}

	/// <summary>
	/// LightPower constant
	/// </summary>
	public static class LightPowerRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly byte Min = 0;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly byte Max = 100;
	}

    /// <summary>
    /// Its 0 to 767 range gives 768 values, one for each row of a 768-row image.
    /// </summary>
    public static class LinePositionRange
    {
        /// <summary>
        /// Minimum value
        /// </summary>
        public static readonly int Min = 0;
        /// <summary>
        /// Maximum value
        /// </summary>
        public static readonly int Max = 767;
    }

	/// <summary>
	/// Venus HDR gain constant
	/// </summary>
	public static class SmartHdrGainRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 20.0;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 4000000.0;
	}

	/// <summary>
	/// Standard thickness constant
	/// </summary>
	public static class StandardThicknessRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly int Min = 100;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly int Max = 9999000;
	}

	/// <summary>
	/// XY stage speed constant
	/// </summary>
	public static class XyStageSpeedRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 0.000001;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 10000;
	}

	/// <summary>
	/// XY stage speed rate constant
	/// </summary>
	public static class XyStageSpeedRateRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 0.001;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 10000;
	}

	/// <summary>
	/// Z calibration amount constant
	/// </summary>
	public static class ZCalibrationRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly double Min = 0.1;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly double Max = 1.999;
	}

	/// <summary>
	/// constant of Z controller's value
	/// </summary>
	public class ZStageAbsoluteRange
	{
		/// <summary>
		/// Minimum value
		/// </summary>
		public static readonly int Min = 0;
		/// <summary>
		/// Maximum value
		/// </summary>
		public static readonly int Max = int.MaxValue;
	}

    #endregion
}
#endregion

#region Communication.Parameters

namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
	//--------------------------------------------------------------------------------------------
	// LaserEdgeEnhancementProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// Laser's Edge Enhancement parameter
	/// </summary>
	[DataContract]
	public class LaserEdgeEnhancementProxy
	{
		/// <summary>
		/// filter type
		/// </summary>
		[DataMember]
		public LaserLinearFilterType LinearFilterType { get; set; }

		/// <summary>
		/// direction
		/// </summary>
		[DataMember]
		public LaserEdgeEnhancementDirection Direction { get; set; }

		/// <summary>
		/// intensity
		/// </summary>
		[DataMember]
		public LaserEdgeEnhancementIntensity Intensity { get; set; }
	}

	//--------------------------------------------------------------------------------------------
	// LightParameterProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// parameter of LED light
	/// </summary>
	[DataContract]
	public class LightParameterProxy
	{
		/// <summary>
		/// status of coaxial lighting
		/// </summary>
		[DataMember]
		public bool IsCoaxialOn { get; set; }
		/// <summary>
		/// status of left top lighting
		/// </summary>
		[DataMember]
		public bool IsLeftTopRingOn { get; set; }
		/// <summary>
		/// status of right top lighting
		/// </summary>
		[DataMember]
		public bool IsRightTopRingOn { get; set; }
		/// <summary>
		/// status of left bottom lighting
		/// </summary>
		[DataMember]
		public bool IsLeftBottomRingOn { get; set; }
		/// <summary>
		/// status of right bottom lighting
		/// </summary>
		[DataMember]
		public bool IsRightBottomRingOn { get; set; }

		/// <summary>
		/// Power of coaxial
		/// </summary>
		[DataMember]
		public byte CoaxialPower { get; set; }
		/// <summary>
		/// Power of left top
		/// </summary>
		[DataMember]
		public byte LeftTopRingPower { get; set; }
		/// <summary>
		/// Power of right top
		/// </summary>
		[DataMember]
		public byte RightTopRingPower { get; set; }
		/// <summary>
		/// Power of left bottom
		/// </summary>
		[DataMember]
		public byte LeftBottomRingPower { get; set; }
		/// <summary>
		/// Power of right bottom
		/// </summary>
		[DataMember]
		public byte RightBottomRingPower { get; set; }

	}

	//--------------------------------------------------------------------------------------------
	// PlaneAngleResultProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// Plane angle measurement result of class.
	/// </summary>
	[DataContract]
	public class PlaneAngleResultProxy
	{
		/// <summary>
		/// The angle of the X axis.
		/// </summary>
		[DataMember]
		public double XAngleDegree { get; set; }

		/// <summary>
		/// The angle of the Y axis.
		/// </summary>
		[DataMember]
		public double YAngleDegree { get; set; }

        /// <summary>
        /// Empty class.
        /// </summary>
	    public static PlaneAngleResultProxy Empty
	    {
            // Each call returns a new instance with both angles 0, so changing the returned object
            // never affects later calls to Empty.
            get { return new PlaneAngleResultProxy(0,0); }
	    }
        
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="xAngleDegree">The angle of the X axis.</param>
		/// <param name="yAngleDegree">The angle of the Y axis.</param>
		public PlaneAngleResultProxy(double xAngleDegree, double yAngleDegree)
		{
			// The constructor stores the arguments exactly as given, with no range check on the
			// angles.
			this.XAngleDegree = xAngleDegree;
			this.YAngleDegree = yAngleDegree;
		}
	}
	
	//--------------------------------------------------------------------------------------------
	// SpectrumFilmThicknessResultProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// Spectrum Film Thickness Result of class.
	/// </summary>
	[DataContract]
	public class SpectrumFilmThicknessResultProxy : IDisposable
	{
        /// <summary>
        /// Color bitmap.
        /// </summary>
        [DataMember]
		public Bitmap ColorBitmap { get; set; }

        /// <summary>
        /// Wave length for the actually measured result.
        /// </summary>
        [DataMember]
		public double[] MeasureGraphWaveLength { get; set; }

        /// <summary>
        /// Reflectivity for the actually measured result.
        /// </summary>
        [DataMember]
		public double[] MeasureGraphReflectance { get; set; }

        /// <summary>
        /// Wave length for the theoretical result.
        /// </summary>
        [DataMember]
		public double[] TheoreticalGraphWaveLength { get; set; }

        /// <summary>
        /// Reflectivity for the theoretical result.
        /// </summary>
        [DataMember]
        public double[] TheoreticalGraphReflectance { get; set; }

        /// <summary>
        /// Film thickness.
        /// </summary>
        [DataMember]
        public double Thickness { get; set; }

        /// <summary>
        /// Similarity between the theoretical result and the actually measured result.
        /// </summary>
        [DataMember]
		public double FitRate { get; set; }

		/// <summary>
		/// empty class
		/// </summary>
		public static SpectrumFilmThicknessResultProxy Empty
		{
			// Each call builds a new object with its own 1x1 bitmap and zero-length arrays, so
			// callers get non-null members and should dispose the result. Thickness and FitRate
			// are 0.0.
			get { return new SpectrumFilmThicknessResultProxy(new Bitmap(1, 1), new double[] { }, new double[] { }, new double[] { }, new double[] { }, 0.0, 0.0); }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="colorBitmap">Color bitmap.</param>
        /// <param name="measureGraphWaveLength">Wave length for the actually measured result.</param>
        /// <param name="measureGraphReflectance">Reflectivity for the actually measured result.</param>
        /// <param name="theoreticalGraphWaveLength">Wave length for the theoretical result.</param>
        /// <param name="theoreticalGraphReflectance">Reflectivity for the theoretical result.</param>
		/// <param name="thickness">Film thickness.</param>
		/// <param name="fitRate">Similarity between the theoretical result and the actually measured result.</param>
		public SpectrumFilmThicknessResultProxy(Bitmap colorBitmap, double[] measureGraphWaveLength, double[] measureGraphReflectance, double[] theoreticalGraphWaveLength, double[] theoreticalGraphReflectance, double thickness, double fitRate)
		{
			// The bitmap and arrays are stored by reference, not copied, so this object disposes
			// the bitmap the caller passed in, and later changes to the arrays show up here.
			this.ColorBitmap = colorBitmap;
			this.MeasureGraphWaveLength = measureGraphWaveLength;
			this.MeasureGraphReflectance = measureGraphReflectance;
            this.TheoreticalGraphWaveLength = theoreticalGraphWaveLength;
			this.TheoreticalGraphReflectance = theoreticalGraphReflectance;
            this.Thickness = thickness;
            this.FitRate = fitRate;
		}
        
		/// <summary>
		/// Dispose the argument bitmap.
		/// </summary>
		public void Dispose()
		{
			// The using block with an empty body disposes ColorBitmap when it is not null and does
			// nothing when it is null, so Dispose may be called on a result whose bitmap was never
			// set. The bitmap is disposed but the reference is kept, so ColorBitmap must not be
			// used once Dispose has run.
			using (ColorBitmap) { }
		}
	}

	//--------------------------------------------------------------------------------------------
	// MeasurementParameterProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// Parameter of measurement
	/// </summary>
	[DataContract]
	public class MeasurementParameterProxy
	{
		/// <summary>
		/// WDR setting value ON / OFF
		/// </summary>
		[DataMember]
		public bool WdrIsApplied { get; set; }
		/// <summary>
		/// WDR Gain
		/// </summary>
		[DataMember]
		public int WdrGain { get; set; }
		/// <summary>
		/// WDR laser ND filter
		/// </summary>
		[DataMember]
		public LaserNdFilter WdrLaserNdFilter { get; set; }
		/// <summary>
		/// RPD priority setting
		/// </summary>
		[DataMember]
		public AppliedRpdPreference AppliedRpdPreference { get; set; }
	}

	//--------------------------------------------------------------------------------------------
	// XyStagePositionProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// XY stage position
	/// </summary>
	[DataContract]
	public class XyStagePositionProxy
	{
		/// <summary>
		/// X axis position (unit um)
		/// </summary>
		[DataMember]
		public double X { get; set; }
		/// <summary>
		/// Y -axis position (unit um)
		/// </summary>
		[DataMember]
		public double Y { get; set; }
	}

	//--------------------------------------------------------------------------------------------
	// XyStageStrokeProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// XY maximum value of the stage
	/// </summary>
	[DataContract]
	public class XyStageStrokeProxy
	{
		/// <summary>
		/// X Maximum Value (Unit UM)
		/// </summary>
		[DataMember]
		public double X { get; set; }
		/// <summary>
		/// Y -axis maximum value (unit um)
		/// </summary>
		[DataMember]
		public double Y { get; set; }
	}

	//--------------------------------------------------------------------------------------------
	// LaserImageFilterParameterProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// Image correction parameter of the laser
	/// </summary>
	[DataContract]
	public class LaserImageFilterParameterProxy
	{
		/// <summary>
		/// Color order
		/// </summary>
		[DataMember]
		public ColorOrder ColorOrder { get; set; }
		/// <summary>
		/// Gamma
		/// </summary>
		[DataMember]
		public double Gamma { get; set; }
		/// <summary>
		/// Offset
		/// </summary>
		[DataMember]
		public int Offset { get; set; }
		/// <summary>
		/// Saturation display setting
		/// </summary>
		[DataMember]
		public bool SaturationDisplay { get; set; }
	}

	//--------------------------------------------------------------------------------------------
	// LensInformationProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// Lens Information
	/// </summary>
	[DataContract]
	public class LensInformationProxy
	{
		/// <summary>
		/// Lens name
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Magnification
		/// </summary>
		[DataMember]
		public double Magnitude { get; set; }

		/// <summary>
		/// numeric aperture
		/// </summary>
		[DataMember]
		public double NumericalAperture { get; set; }

		/// <summary>
		/// Operating distance
		/// </summary>
		[DataMember]
		public double WorkingDistance { get; set; }

		/// <summary>
		/// The difference between the Camera and the Laser
		/// </summary>
		[DataMember]
		public double CameraAndLaserGapInMicroMeter { get; set; }

		/// <summary>
		/// Optical Axis Difference X
		/// </summary>
		[DataMember]
		public double OpticalAxisGapXInMicroMeter { get; set; }

		/// <summary>
		/// Optical axis difference Y
		/// </summary>
		[DataMember]
		public double OpticalAxisGapYInMicroMeter { get; set; }

		/// <summary>
		/// Optical Axis Difference Z
		/// </summary>
		[DataMember]
		public double OpticalAxisGapZInMicroMeter { get; set; }

		/// <summary>
		/// Pixel size
		/// </summary>
		[DataMember]
		public double XyLengthPerPixelInMicroMeter { get; set; }

		/// <summary>
		/// Marks whether the lens is an interferometry lens.
		/// </summary>
		[DataMember]
		public bool IsInterferometryLens { get; set; }

		/// <summary>
		/// Marks whether the lens has spectrometry correction data.
		/// </summary>
		[DataMember]
		public bool HasSpectrometryCorrectionData { get; set; }
	}

	//--------------------------------------------------------------------------------------------
	// RemoteOperationMeasurementParameter
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// Measurement parameter class
	/// </summary>
	[ReadOnly(true)]
	[DataContract]
	public class RemoteOperationMeasurementParameter
	{
		/// <summary>
		/// Shared category name
		/// </summary>
		private const string _Common = "Common";
		/// <summary>
		/// Stitching category name
		/// </summary>
		private const string _Stitching = "Stitching";
		/// <summary>
		/// Laser's confocal measurement category name
		/// </summary>
		private const string _LaserConfocal = "LaserConfocal";
		/// <summary>
		/// Focus mutal measurement category name
		/// </summary>
		private const string _FocusVariation = "FocusVariation";
		/// <summary>
		/// Category name of the camera control
		/// </summary>
		private const string _CameraSetting = "CameraSetting";
		/// <summary>
		/// Laser Control Category Name
		/// </summary>
		private const string _LaserSetting = "LaserSetting";
		/// <summary>
		/// Z stage control category name
		/// </summary>
		private const string _ZStage = "ZStage";
		/// <summary>
		/// Lighting Control Category Name
		/// </summary>
		private const string _Lighting = "Lighting";
		/// <summary>
		/// Category name of spectral film thickness measurement
		/// </summary>
		private const string _SpectrumFilmThickness = "SpectrumFilmThickness";
		/// <summary>
		/// Interference measurement category name of interference
		/// </summary>
		private const string _Interferometory = "Interferometory";

		/// <summary>
		/// Constructor
		/// </summary>
		public RemoteOperationMeasurementParameter(double zCalibration)
		{
			// Set the initial value to then overwrite the read parameter
			this.SetDefaultValues();
			// SetDefaultValues runs first so that every member holds a defined value, and the Z
			// calibration given by the caller is written afterwards. Reversing the order would let
			// a default overwrite the argument, if one is ever added for ZCalibrationFactor.
			// ZCalibrationRange allows 0.1 to 1.999, but the value passed in is stored without a
			// check.
			this.ZCalibrationFactor = zCalibration;
		}

		/// <summary>
		/// Set the initial value before deserialization
		/// </summary>
		/// <param name="context">Streaming context object</param>
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// Set the initial value
			this.SetDefaultValues();
		}

		/// <summary>
		/// Set the initial value of all variables
		/// </summary>
		private void SetDefaultValues()
		{
			// Stitching
			this.SetStitchingDefaultValues();
			// Focus Mutal
			this.SetFocusVariationDefaultValues();
			// Camera control
			this.SetCameraSettingsDefault();
			// Shared group
			this.SetCommonDefault();
			// Laser / Confocal
			this.SetLaserConfocalDefaultValues();
			// Z stage control
			this.SetZStageSettingsDefault();
			// Laser Image correction
			this.SetLaserImageFilterParameterDefault();
			// LED light
			this.SetLightingDefault();
			// Spectral film thickness measurement
			this.SetSpectrumDefault();
			// Interferometry measurement
			this.SetInterferometryDefault();
		}

		/// <summary>
		/// Set the stitching initial value
		/// </summary>
		private void SetStitchingDefaultValues()
		{
			// With stitching off, XPosition and YPosition start at 0.
			this.StitchingEnabled = false;
			this.XPosition = 0;
			this.YPosition = 0;
		}

		/// <summary>
		/// Setting the initial value for focus
		/// </summary>
		private void SetFocusVariationDefaultValues()
		{
			// Default camera settings for focus variation: normal size, standard RPD pitch, HDR
			// off and the noise filter off.
			this.CameraMeasurementSize = CameraMeasurementSize.Normal;
			this.CameraPitch = CameraPitch.RpdStandard;
			this.HdrEnabled = false;
			this.NoiseToHeightZeroFilterForCameraEnabled = false;
		}

		/// <summary>
		/// Setting the initial value of camera control
		/// </summary>
		private void SetCameraSettingsDefault()
		{
			this.AutoExposureEnabled = true;
			// The default of 80 lies inside CameraBrightnessAutoTargetRange (1 to 255).
			this.AutoExposureTarget = 80;
			// The default of 2000 lies inside CameraManualExposureRange (20 to 4000000).
			this.ManualExposure = 2000;
			this.DigitalGain = 0;
			this.AutoSaturateAdjust = true;
			this.CameraEdgeEnhancementEnabled = true;
			// The default of 5 is the middle of CameraEdgeEnhancementStrengthRange (0 to 10).
			this.CameraEdgeEnhancementStrength = 5;
		}

		/// <summary>
		/// Setting the initial value to share
		/// </summary>
		private void SetCommonDefault()
		{
			// The common defaults select focus variation scanning at Zoom10.
			this.AutoZRangeEnabled = false;
			this.ScanMode = ScanMode.FocusVariation;
			this.Zoom = OpticalZoom.Zoom10;
		}

		/// <summary>
		/// Setting the initial value for laser "Central measurement"
		/// </summary>
		private void SetLaserConfocalDefaultValues()
		{
			this.AverageTimes = AverageTimes.Average1Time;
			this.ColorPeakEnabled = true;
			this.CorrectReciprocating = false;
			this.DoubleScanEnabled = DoubleScanEnabled.Off;
			this.FineModeEnabled = false;
			this.LaserGain2 = 10000;
			this.LaserMeasurementSize = LaserMeasurementSize.HighQuality_1024_768;
			this.LaserPitch = LaserPitch.RpdStandard;
			this.LayerAdjustFilter = LayerAdjustFilter.None;
			// 384 is the middle row of the 0 to 767 LinePosition range, which matches the 768 rows
			// of the default 1024x768 laser size.
			this.LinePosition = 384;
			this.MeasurementAlgorithm = MeasurementAlgorithm.RPDII;
			this.MeasurementMode = MeasurementMode.Surface;
			this.NdFilter = LaserNdFilter.Through100Percent;
			this.NdFilter2 = LaserNdFilter.Through100Percent;
			this.NoiseToHeightZeroFilterForLaserEnabled = false;
			// The default of 100 lies inside PeakDetectLevelMarginRange (0 to 10000).
			this.PeakDetectLevelMargin = 100;
			this.PmtGain = 10000;
			this.PreserveCameraImageOnLineScan = false;
			// Zero is the middle of SensitivityRange (-50 to 50).
			this.Sensitivity = 0;
			// The default of 100000 lies inside StandardThicknessRange (100 to 9999000).
			this.StandardThickness = 100000;
			this.ThicknessParameterAuto = true;
		}

		/// <summary>
		/// Set the initial value of Z stage control
		/// </summary>
		private void SetZStageSettingsDefault()
		{
			this.RpdPreference = RpdPreference.Auto;
			this.FixedZDistanceEnabled = false;
			// The default lens position is 10000000, which lies inside ZStageAbsoluteRange (0 to
			// int.MaxValue).
			this.CurrentPosition = 10000000;
			// Lower and upper start equal to the current lens position, so the starting Z range is
			// empty and FixedZDistance is 0 until a caller moves either bound. They are assigned
			// after CurrentPosition, and swapping these lines would copy the previous value
			// instead.
			this.LowerPosition = this.CurrentPosition;
			this.UpperPosition = this.CurrentPosition;
		}

		/// <summary>
		/// Set the initial value of the laser image correction
		/// </summary>
		private void SetLaserImageFilterParameterDefault()
		{
			this.ColorOrder = ColorOrder.BlackToWhite;
			// A gamma of 1.0 lies inside LaserGammaRange (0.3 to 1.75).
			this.Gamma = 1.0;
			this.Offset = 0;
			this.LaserLinearFilterType = LaserLinearFilterType.None;
			this.LaserEdgeEnhancementIntensity = LaserEdgeEnhancementIntensity.Weak;
			this.LaserEdgeEnhancementDirection = LaserEdgeEnhancementDirection.Horizontal;
			this.SaturationDisplay = true;
		}

		/// <summary>
		/// LED lighting Initial values of the setting
		/// </summary>
		private void SetLightingDefault()
		{
			this.IsCoaxialOn = true;
			this.IsLeftTopRingOn = false;
			this.IsLeftBottomRingOn = false;
			this.IsRightTopRingOn = false;
			this.IsRightBottomRingOn = false;
			// Every power level defaults to 100, the maximum of LightPowerRange, including the
			// ring lights that are switched off by default.
			this.CoaxialPower = 100;
			this.LeftTopRingPower = 100;
			this.LeftBottomRingPower = 100;
			this.RightTopRingPower = 100;
			this.RightBottomRingPower = 100;
		}

		/// <summary>
		/// Spectrum film thickness Set the initial of measurement
		/// </summary>
		private void SetSpectrumDefault()
		{
			// Empty strings are used rather than null, so readers of these fields get a non-null
			// default.
			this.SpectralLayer = string.Empty;
			this.SpectralBaseMaterial = string.Empty;
		}

		/// <summary>
		/// Interference measurement Set the initial of
		/// </summary>
		private void SetInterferometryDefault()
		{
			// Like the other members, InterferometryMeasurementSize is serialized, and a value
			// that arrives replaces the default written by OnDeserializing.
			this.InterferometryMeasurementSize = MeasurementSize.Size_1024_768;
			this.InterferometryScanQuality = ScanQuality.HighQuality;
			this.SmartHdrMode = SmartHdrMode.Auto;
			// The default of 2000 lies inside SmartHdrGainRange (20 to 4000000).
			this.SmartHdrGain = 2000;
			// One sample is the minimum of SamplingCountRange (1 to 10).
			this.SamplingCount = 1;
			this.NoiseToHeightZeroFilterForInterferometryEnabled = false;
		}

		/// <summary>
		/// Common: scan method
		/// </summary>
		[Category(_Common)]
		[DataMember]
		public ScanMode ScanMode { get; set; }

		/// <summary>
		/// Common: Auto Z range(Valid camera only)
		/// </summary>
		[Category(_Common)]
		[DataMember]
		public bool AutoZRangeEnabled { get; set; }

		/// <summary>
		/// Common: Magnification of the objective lens
		/// </summary>
		[Category(_Common)]
		[DataMember]
		public OpticalZoom Zoom { get; set; }



		/// <summary>
		/// Stitching: Stitching Use
		/// </summary>
		[Category(_Stitching)]
		[DataMember]
		public bool StitchingEnabled { get; set; }

		/// <summary>
		/// Stitching: Number of image X-axis lines
		/// </summary>
		[Category(_Stitching)]
		[DataMember]
		public double XPosition { get; set; }

		/// <summary>
		/// Stitching: The number of images in the Y axis direction
		/// </summary>
		[Category(_Stitching)]
		[DataMember]
		public double YPosition { get; set; }



		/// <summary>
		/// Focus mutal: camera image size setting
		/// </summary>
		[Category(_FocusVariation)]
		[DataMember]
		public CameraMeasurementSize CameraMeasurementSize { get; set; }

		/// <summary>
		/// Focus: HDR settings
		/// </summary>
		[Category(_FocusVariation)]
		[DataMember]
		public bool HdrEnabled { get; set; }

		/// <summary>
		/// Focus mutal: camera pitch setting
		/// </summary>
		[Category(_FocusVariation)]
		[DataMember]
		public CameraPitch CameraPitch { get; set; }

		/// <summary>
		/// Focus: Noise setting ON / OFF (camera only)
		/// </summary>
		[Category(_FocusVariation)]
		[DataMember]
		public bool NoiseToHeightZeroFilterForCameraEnabled { get; set; }



		/// <summary>
		/// Laser's confocal: Measurement algorithm setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public MeasurementAlgorithm MeasurementAlgorithm { get; set; }

		/// <summary>
		/// Laser's confocal: Measurement mode setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public MeasurementMode MeasurementMode { get; set; }

		/// <summary>
		/// Laser's confocal: Laser pitch setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public LaserPitch LaserPitch { get; set; }

		/// <summary>
		/// Laser's confocal: Color Peak Detection Parameters
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public bool ColorPeakEnabled { get; set; }

		/// <summary>
		/// Laser's confocal: Reciprocating line scan
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public bool CorrectReciprocating { get; set; }

		/// <summary>
		/// Laser's confocal: PMT gain
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public int PmtGain { get; set; }

		/// <summary>
		/// Laser's confocal: ND filter value
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public LaserNdFilter NdFilter { get; set; }

		/// <summary>
		/// Laser's confocal: Laser Gain 2
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public int LaserGain2 { get; set; }

		/// <summary>
		/// Laser's confocal: ND filter value 2
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public LaserNdFilter NdFilter2 { get; set; }

		/// <summary>
		/// Laser's confocal: Laser size setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public LaserMeasurementSize LaserMeasurementSize { get; set; }

		/// <summary>
		/// Laser's confocal: Cross -sectional arrangement direction
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public int LinePosition { get; set; }

		/// <summary>
		/// Laser's confocal: Double Scan Settings
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public DoubleScanEnabled DoubleScanEnabled { get; set; }

		/// <summary>
		/// Laser's confocal: Thickness parameter settings Automatic setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public bool ThicknessParameterAuto { get; set; }

		/// <summary>
		/// Laser's confocal: Hierarchy Adjustment Filter
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public LayerAdjustFilter LayerAdjustFilter { get; set; }

		/// <summary>
		/// Laser's confocal: Sensitivity setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public int Sensitivity { get; set; }

		/// <summary>
		/// Laser's confocal: Peak detection threshold fine setting (Venus only)
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public int PeakDetectLevelMargin { get; set; }

		/// <summary>
		/// Laser's confocal: Thickness ring setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public int StandardThickness { get; set; }

		/// <summary>
		/// Laser's confocal: Camera image preservation during line scan
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public bool PreserveCameraImageOnLineScan { get; set; }

		/// <summary>
		/// Laser's confocal: Additional average number of times
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public AverageTimes AverageTimes { get; set; }

		/// <summary>
		/// Laser's confocal: Measurement coarse fine setting
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public bool FineModeEnabled { get; set; }

		/// <summary>
		/// Laser's confocal: Noise setting ON / OFF
		/// </summary>
		[Category(_LaserConfocal)]
		[DataMember]
		public bool NoiseToHeightZeroFilterForLaserEnabled { get; set; }



		/// <summary>
		/// Z stage: RPD priority setting
		/// </summary>
		[Category(_ZStage)]
		[DataMember]
		public RpdPreference RpdPreference { get; set; }

		/// <summary>
		/// Z stage: lens position
		/// </summary>
		[Category(_ZStage)]
		[DataMember]
		public int CurrentPosition { get; set; }

		/// <summary>
		/// Z stage: bottom position
		/// </summary>
		[Category(_ZStage)]
		[DataMember]
		public int LowerPosition { get; set; }

		/// <summary>
		/// Z stage: upper position
		/// </summary>
		[Category(_ZStage)]
		[DataMember]
        public int UpperPosition { get; set; }

		/// <summary>
		/// Z stage: Z calibration amount
		/// </summary>
		[Category(_ZStage)]
		[DataMember]
		public double ZCalibrationFactor { get; set; }

		/// <summary>
		/// Z stage: Fixed Range of interval
		/// </summary>
		[Category(_ZStage)]
		[DataMember]
		public int FixedZDistance
		{
			// The getter reads LowerPosition and UpperPosition each time it runs, so any change to
			// either position shows up here at once, with no separate update step.
			get
			{
				// Computed from the current Lower and Upper positions; the setter stores nothing, so
				// a value that arrives for this member on deserialization is dropped. The
				// result is Lower minus Upper, so it is positive only when LowerPosition holds the
				// larger number. With the defaults both are 10000000, so the distance is 0.
				return this.LowerPosition - this.UpperPosition;
			}
			// The serializer refuses a data member without a setter.
			private set
			{
			}
		}

		/// <summary>
		/// Z stage: Fixed Range of interval Setting ON / OFF
		/// </summary>
		[Category(_ZStage)]
		[DataMember]
		public bool FixedZDistanceEnabled { get; set; }



		/// <summary>
		/// Camera control: Edge enhancement setting ON / OFF
		/// </summary>
		[Category(_CameraSetting)]
		[DataMember]
		public bool CameraEdgeEnhancementEnabled { get; set; }

		/// <summary>
		/// Camera control: Edge enhancement strength
		/// </summary>
		[Category(_CameraSetting)]
		[DataMember]
		public double CameraEdgeEnhancementStrength { get; set; }

		/// <summary>
		/// Camera control: Shutter speed manual setting
		/// </summary>
		[Category(_CameraSetting)]
		[DataMember]
		public double ManualExposure { get; set; }

		/// <summary>
		/// Camera control: Amplifier setting
		/// </summary>
		[Category(_CameraSetting)]
		[DataMember]
		public double DigitalGain { get; set; }

		/// <summary>
		/// Camera control: Automatic saturation adjustment
		/// </summary>
		[Category(_CameraSetting)]
		[DataMember]
		public bool AutoSaturateAdjust { get; set; }

		/// <summary>
		/// Camera control: Shutter speed automatic setting Setting ON / OFF
		/// </summary>
		[Category(_CameraSetting)]
		[DataMember]
		public bool AutoExposureEnabled { get; set; }

		/// <summary>
		/// Camera control: brightness setting value
		/// </summary>
		[Category(_CameraSetting)]
		[DataMember]
		public byte AutoExposureTarget { get; set; }



		/// <summary>
		/// Laser control: Color order
		/// </summary>
		[Category(_LaserSetting)]
		[DataMember]
		public ColorOrder ColorOrder { get; set; }

		/// <summary>
		/// Laser control: Gamma correction value
		/// </summary>
		[Category(_LaserSetting)]
		[DataMember]
		public double Gamma { get; set; }

		/// <summary>
		/// Laser control: Image Offset setting value
		/// </summary>
		[Category(_LaserSetting)]
		[DataMember]
		public int Offset { get; set; }

		/// <summary>
		/// Laser control: Line Formation
		/// </summary>
		[Category(_LaserSetting)]
		[DataMember]
		public LaserLinearFilterType LaserLinearFilterType { get; set; }

		/// <summary>
		/// Laser control: Edge enhancement Planting direction
		/// </summary>
		[Category(_LaserSetting)]
		[DataMember]
		public LaserEdgeEnhancementDirection LaserEdgeEnhancementDirection { get; set; }

		/// <summary>
		/// Laser control: Edge enhancement Planting Strength
		/// </summary>
		[Category(_LaserSetting)]
		[DataMember]
		public LaserEdgeEnhancementIntensity LaserEdgeEnhancementIntensity { get; set; }

		/// <summary>
		/// Laser control: Saturation display setting ON / OFF
		/// </summary>
		[Category(_LaserSetting)]
		[DataMember]
		public bool SaturationDisplay { get; set; }



		/// <summary>
		/// Lighting control: Lighting Setting ON / OFF (omni -axis illumination)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public bool IsCoaxialOn { get; set; }

		/// <summary>
		/// Lighting control: Lighting Setting ON / OFF (ring illumination: upper left)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public bool IsLeftTopRingOn { get; set; }

		/// <summary>
		/// Lighting control: Lighting Setting ON / OFF (ring illumination: lower left)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public bool IsLeftBottomRingOn { get; set; }

		/// <summary>
		/// Lighting control: Lighting Setting ON / OFF (ring illumination: upper right)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public bool IsRightTopRingOn { get; set; }

		/// <summary>
		/// Lighting control: Lighting Setting ON / OFF (ring illumination: lower right)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public bool IsRightBottomRingOn { get; set; }

		/// <summary>
		/// Lighting control: Intensity Setting (omni -axis illumination)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public byte CoaxialPower { get; set; }

		/// <summary>
		/// Lighting control: Power setting (ring illumination upper)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public byte LeftTopRingPower { get; set; }

		/// <summary>
		/// Lighting control: Power setting (ring illumination: lower left)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public byte LeftBottomRingPower { get; set; }

		/// <summary>
		/// Lighting control: Power setting (ring illumination upper right)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public byte RightTopRingPower { get; set; }

		/// <summary>
		/// Lighting control: Power setting (ring lighting lower right)
		/// </summary>
		[Category(_Lighting)]
		[DataMember]
		public byte RightBottomRingPower { get; set; }



		/// <summary>
		/// Spectral film thickness measurement: Setting value of measurement layer
		/// </summary>
		[Category(_SpectrumFilmThickness)]
		[DataMember]
		public string SpectralLayer { get; set; }

		/// <summary>
		/// Spectral film thickness measurement: Lower base material setting value
		/// </summary>
		[Category(_SpectrumFilmThickness)]
		[DataMember]
		public string SpectralBaseMaterial { get; set; }



		/// <summary>
		/// Interference measurement: Size setting
		/// </summary>
		[Category(_Interferometory)]
		[DataMember]
        public MeasurementSize InterferometryMeasurementSize { get; set; }

		/// <summary>
		/// Interference measurement: Scan quality setting
		/// </summary>
		[Category(_Interferometory)]
		[DataMember]
		public ScanQuality InterferometryScanQuality { get; set; }

		/// <summary>
		/// Interference measurement: HDR mode setting
		/// </summary>
		[Category(_Interferometory)]
		[DataMember]
		public SmartHdrMode SmartHdrMode { get; set; }

		/// <summary>
		/// Interference measurement: HDR Gain setting
		/// </summary>
		[Category(_Interferometory)]
		[DataMember]
		public double SmartHdrGain { get; set; }

		/// <summary>
		/// Interference measurement: Sampling setting
		/// </summary>
		[Category(_Interferometory)]
		[DataMember]
		public int SamplingCount { get; set; }

		/// <summary>
		/// Interference measurement: Noise setting ON / OFF
		/// </summary>
		[Category(_Interferometory)]
		[DataMember]
		public bool NoiseToHeightZeroFilterForInterferometryEnabled { get; set; }
	}

	//--------------------------------------------------------------------------------------------
	// XyStageSpeedProxy
	//--------------------------------------------------------------------------------------------
	/// <summary>
	/// XY stage speed
	/// </summary>
	[DataContract]
	public class XyStageSpeedProxy
	{
		/// <summary>
		/// Start Speed
		/// </summary>
		[DataMember]
		public double Start { get; set; }

		/// <summary>
		/// Maximum speed
		/// </summary>
		[DataMember]
		public double Max { get; set; }

		/// <summary>
		/// Change speed
		/// </summary>
		[DataMember]
		public double Rate { get; set; }
	}
}
#endregion

#region Communication.Interface
namespace Keyence.VkViewer.RemoteOperation.Communication.Interface
{
	/// <summary>
	/// Holds the one endpoint address shared by the service host and its clients.
	/// </summary>
	public static class EndPointUrl
    {
        /// <summary>
        /// Every call returns the same constant address.
        /// </summary>
        public static string GetUrl()
        {
            // Net named pipe address on the local machine only; the host and every client must use
            // exactly the same string for the pipe to be found.
            return @"net.pipe://localhost/VkViewer.RemoteOperationHostApp/25638035-8667-4CE1-BC61-C18F6BC54320";
        }
    }
}
#endregion
