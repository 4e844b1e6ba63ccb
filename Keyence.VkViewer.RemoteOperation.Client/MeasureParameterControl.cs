using System;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Class to control. <para/>
    /// Control for measurement parameters.<para/>
    /// </summary>
    public class MeasureParameterControl : IMeasureParameterControl
    {
        /// <summary>
        /// Every public method forwards to this service and turns its exceptions into result codes,
        /// so callers get a VK_Result back instead of an exception.
        /// </summary>
        private readonly IRemoteOperationControlModel _service;

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="service">Object for Record.</param>
        public MeasureParameterControl(IRemoteOperationControlModel service)
        {
            // The argument is stored without a null check. If it is null, each call throws inside
            // its try block and comes back as VK_Result.Fail.
            this._service = service;
        }

        /// <summary>
        /// Acquire scanning mode.
        /// </summary>
        /// <param name="value">Scanning mode of return.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetScanMode(out ScanMode value)
        {
            // This method shows the pattern the whole class follows. The result code from the
            // service is passed through unchanged. Only exceptions are turned into codes, and on
            // each failure path the out value is set to a fixed fallback.
            try
            {
                // On success, the service's own code is returned unchanged, so a non-zero code
                // from the far end reaches the caller exactly as the service sent it.
                return this._service.GetScanMode(out value);
            }
            catch (CommunicationException)
            {
                // C# requires an out parameter to be assigned on every path that returns, so each
                // catch sets a fallback before returning. Callers should check the result code
                // before trusting this value.
                value = default(ScanMode);
                // In WCF, FaultException derives from CommunicationException, so faults sent back
                // by the service also end up here as CommunicationFailed rather than Fail.
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                // TimeoutException does not derive from CommunicationException, so the two catch
                // clauses do not overlap. Either could come first, but both must come before the
                // bare catch.
                value = default(ScanMode);
                return VK_Result.Timeout;
            }
            catch
            {
                // The bare catch handles anything else, including non-CLS exceptions. No exception
                // ever escapes these wrappers.
                value = default(ScanMode);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set a scanning mode. <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="mode">Scanning mode set.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetScanMode(ScanMode mode)
        {
            try
            {
                // No local validation is done. Any range check on the mode happens at the service,
                // and its result code is returned unchanged.
                return this._service.SetScanMode(mode);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquire height of a measurable object. <para/>
        /// Since a parameter will change if measuring device adjustment module is remote controlled, 
        /// be sure to acquire.<para/>
        /// </summary>
        /// <param name="value">Height of the object of return [nm].</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetUpperPosition(out int value)
        {
            try
            {
                // The fallback of 0 nm cannot be told apart from a real reading of 0 without
                // checking the result code.
                return this._service.GetUpperPosition(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire depth of a measurable object. <para/>
       /// Since a parameter will change if measuring device adjustment module is remote controlled, be sure to acquire.<para/>
       /// </summary>
       /// <param name="value">Depth of the object of return [nm].</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLowerPosition(out int value)
        {
            try
            {
                return this._service.GetLowerPosition(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire a rapid scan priority setup. <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client.<para/>
       /// </summary>
       /// <param name="value">Rapid scan priority setup of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetRpdPreference(out RpdPreference value)
        {
            try
            {
                return this._service.GetRpdPreference(out value);
            }
            catch (CommunicationException)
            {
                value = default(RpdPreference);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(RpdPreference);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(RpdPreference);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire optical magnification ratio.<para/>
       /// </summary>
       /// <param name="value">Optical magnification ratio of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetZoom(out OpticalZoom value)
        {
            try
            {
                return this._service.GetZoom(out value);
            }
            catch (CommunicationException)
            {
                value = default(OpticalZoom);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(OpticalZoom);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(OpticalZoom);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire the measurement mode at the time of interferometry measurement. <para/>
       /// </summary>
       /// <param name="value">Measurement mode of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetMeasurementMode(out MeasurementMode value)
        {
            try
            {
                return this._service.GetMeasurementMode(out value);
            }
            catch (CommunicationException)
            {
                value = default(MeasurementMode);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(MeasurementMode);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(MeasurementMode);
                return VK_Result.Fail;
            }
        }
        /// <summary>
        /// Acquire a measurement pitch. <para/>
        /// <para>The timing when a parameter is reflected to a device, </para>
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="value">Pitch at the time of laser measurement of return.</param>
        /// <returns> Return==0: result normal ending.<para/>
        /// Return &lt; 0: An error of all in calibrations.
        /// <para/>Return &gt; 0: Model refund which mistook.<para/>
        /// <para/>Return==0 :Result Success.<para/>
        /// Return &lt; 0 :Perjury return of all error.<para/>
        /// Return &gt; 0 :Retun model of result error.</returns>
        public VK_Result GetLaserPitch(out LaserPitch value)
        {
            try
            {
                return this._service.GetLaserPitch(out value);
            }
            catch (CommunicationException)
            {
                value = default(LaserPitch);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(LaserPitch);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(LaserPitch);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the measurement algorithm at the time of laser measurement.
        /// </summary>
        /// <param name="value">Return: Measurement algorithm setting for laser measurement.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetMeasurementAlgorithm(out MeasurementAlgorithm value)
        {
            try
            {
                return this._service.GetMeasurementAlgorithm(out value);
            }
            catch (CommunicationException)
            {
                // Unlike the other getters, this one falls back to a named member,
                // MeasurementAlgorithm.ZCorrectedLaser, rather than default(MeasurementAlgorithm).
                // Changing this alters what callers see on failure.
                value = MeasurementAlgorithm.ZCorrectedLaser;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = MeasurementAlgorithm.ZCorrectedLaser;
                return VK_Result.Timeout;
            }
            catch
            {
                value = MeasurementAlgorithm.ZCorrectedLaser;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquire a measurement pitch. <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="value">Pitch at the time of measurement of the camera of return.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCameraPitch(out CameraPitch value)
        {
            try
            {
                return this._service.GetCameraPitch(out value);
            }
            catch (CommunicationException)
            {
                value = default(CameraPitch);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(CameraPitch);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(CameraPitch);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquire the measurement range at the time of laser measurement. <para/>
        /// </summary>
        /// <param name="value">Measurement range of return.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLaserMeasurementSize(out LaserMeasurementSize value)
        {
            try
            {
                return this._service.GetLaserMeasurementSize(out value);
            }
            catch (CommunicationException)
            {
                value = default(LaserMeasurementSize);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(LaserMeasurementSize);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(LaserMeasurementSize);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquire the measurement range at the time of interferometry measurement. <para/>
        /// </summary>
        /// <param name="value">Measurement range of return.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetInterferometryMeasurementSize(out MeasurementSize value)
        {
            try
            {
                return this._service.GetInterferometryMeasurementSize(out value);
            }
            catch (CommunicationException)
            {
                value = default(MeasurementSize);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(MeasurementSize);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(MeasurementSize);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire a precise measurement mode. <para/>
       /// </summary>
       /// <param name="value">Fineness mode of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetInterferometryScanQuality(out ScanQuality value)
        {
            try
            {
                return this._service.GetInterferometryScanQuality(out value);
            }
            catch (CommunicationException)
            {
                value = default(ScanQuality);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(ScanQuality);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(ScanQuality);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire the measurement range at the time of measurement of the camera. <para/>
       /// </summary>
       /// <param name="value">Measurement range of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCameraMeasurementSize(out CameraMeasurementSize value)
        {
            try
            {
                return this._service.GetCameraMeasurementSize(out value);
            }
            catch (CommunicationException)
            {
                value = default(CameraMeasurementSize);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(CameraMeasurementSize);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(CameraMeasurementSize);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire amplifier magnification of a light-receiving signal. <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client.<para/>
       /// </summary>
       /// <param name="value">Amplifier magnification of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLaserGain1(out int value)
        {
            try
            {
                return this._service.GetLaserGain1(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Obtain laser filter. <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client.<para/>
       /// </summary>
       /// <param name="value">Laser filter of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetNdFilter1(out LaserNdFilter value)
        {
            try
            {
                return this._service.GetNdFilter1(out value);
            }
            catch (CommunicationException)
            {
                value = default(LaserNdFilter);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(LaserNdFilter);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(LaserNdFilter);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquire amplifier magnification of a light-receiving signal. <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client.<para/>
       /// </summary>
       /// <param name="value">Amplifier magnification of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLaserGain2(out int value)
        {
            try
            {
                return this._service.GetLaserGain2(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquire laser filter. <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="value">Laser filter of return.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetNdFilter2(out LaserNdFilter value)
        {
            try
            {
                return this._service.GetNdFilter2(out value);
            }
            catch (CommunicationException)
            {
                value = default(LaserNdFilter);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(LaserNdFilter);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(LaserNdFilter);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Position [power up/down] of the LINE obtained. <para/>
       /// </summary>
       /// <param name="value">The position of the line acquired by the irradiation of the VL and the object represented by nanometer.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLinePosition(out int value)
        {
            try
            {
                return this._service.GetLinePosition(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Get the ZCAL factor of Z correction value for DigitalClean.
       /// </summary>
       /// <param name="value">The value of Z calibration factor for digital cleaning as return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetZCalibrationFactor(out double value)
        {
            try
            {
                return this._service.GetZCalibrationFactor(out value);
            }
            catch (CommunicationException)
            {
                value = 0.0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0.0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0.0;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Get fixed distance to Z-Search.
       /// </summary>
       /// <param name="value">Z search fixed distance as return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetFixedZDistance(out int value)
        {
            try
            {
                return this._service.GetFixedZDistance(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Get Z-Search Z fixed distance enabled.
       /// </summary>
       /// <param name="value">The flag of whether Z-Search fixed distance is enabled to return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetFixedZDistanceEnabled(out bool value)
        {
            try
            {
                return this._service.GetFixedZDistanceEnabled(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Get Double scan mode.
       /// </summary>
       /// <param name="value">Measurement mode to return</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetDoubleScanMode(out DoubleScanEnabled value)
        {
            try
            {
                return this._service.GetDoubleScanMode(out value);
            }
            catch (CommunicationException)
            {
                value = default(DoubleScanEnabled);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(DoubleScanEnabled);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(DoubleScanEnabled);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Get Smart HDR mode. <para/>
       /// </summary>
       /// <param name="mode">Measurement mode to return</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSmartHdrMode(out SmartHdrMode mode)
        {
            try
            {
                return this._service.GetSmartHdrMode(out mode);
            }
            catch (CommunicationException)
            {
                mode = default(SmartHdrMode);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                mode = default(SmartHdrMode);
                return VK_Result.Timeout;
            }
            catch
            {
                mode = default(SmartHdrMode);
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Get Smart HDR exposure. <para/>
       /// </summary>
       /// <param name="exposure">Exposure time to return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSmartHdrGain(out double exposure)
        {
            try
            {
                return this._service.GetSmartHdrGain(out exposure);
            }
            catch (CommunicationException)
            {
                exposure = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                exposure = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                exposure = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Get the number of sampling.<para/>
        /// </summary>
        /// <param name="samplingCount">As printed. <para/></param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSamplingCount(out int samplingCount)
        {
            try
            {
                return this._service.GetSamplingCount(out samplingCount);
            }
            catch (CommunicationException)
            {
                samplingCount = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                samplingCount = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                samplingCount = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires automatic setting of thickness measurement parameter
        /// </summary>
        /// <param name="value">if true - enable auto setting of parameter is true</param>
        /// <returns>result of acquisition.</returns>
        public VK_Result GetThicknessParameterAuto(out bool value)
        {
            try
            {
                return this._service.GetThicknessParameterAuto(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the layer property adjustment filter setting
        /// </summary>
        /// <param name="value">Return: Layer property adjustment filter setting</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLayerAdjustFilter(out LayerAdjustFilter value)
        {
            try
            {
                return this._service.GetLayerAdjustFilter(out value);
            }
            catch (CommunicationException)
            {
                value = default(LayerAdjustFilter);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(LayerAdjustFilter);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(LayerAdjustFilter);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the sensitivity of thickness measurement.
        /// </summary>
        /// <param name="sensitivity">As printed.<para/></param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSensitivity(out int sensitivity)
        {
            try
            {
                return this._service.GetSensitivity(out sensitivity);
            }
            catch (CommunicationException)
            {
                sensitivity = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                sensitivity = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                sensitivity = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the peak judging criteria of colored Skyscale measurement
        /// </summary>
        /// <param name="peakDetectLevelMargin">Return:  position of part detection level [nm]</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetPeakDetectLevelMargin(out int peakDetectLevelMargin)
        {
            try
            {
                return this._service.GetPeakDetectLevelMargin(out peakDetectLevelMargin);
            }
            catch (CommunicationException)
            {
                // The fallback here is 100, not 0. A caller that ignores the result code will get
                // 100 on any failure.
                peakDetectLevelMargin = 100;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                peakDetectLevelMargin = 100;
                return VK_Result.Timeout;
            }
            catch
            {
                peakDetectLevelMargin = 100;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the set value of reference thickness
        /// </summary>
        /// <param name="value">Return : The set value of thickness of the reference. The measurement target range is [0 to 50000000]. Unit is nanometers[nm]. </param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetStandardThickness(out int value)
        {
            try
            {
                return this._service.GetStandardThickness(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires cameras target for automatic brightness adjustment.
        /// </summary>
        /// <param name="value">Return : camera target for automatic brightness adjustment. The target value of the camera image is 0~255</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCameraBrightnessAutoTarget(out byte value)
        {
            try
            {
                return this._service.GetCameraBrightnessAutoTarget(out value);
            }
            catch (CommunicationException)
            {
                // Byte fallback of 0 lies inside the documented 0 to 255 target range, so it
                // cannot be recognised as a failure without the result code.
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the cameras manual exposure for mechanical cameras.
        /// </summary>
        /// <param name="value">return :the camera's exposure time[microseconds]</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCameraManualExposure(out double value)
        {
            try
            {
                return this._service.GetCameraManualExposure(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the cameras digital gain db. For camera input gain.
        /// </summary>
        /// <param name="db">return : cameras gain input value[db].</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetDigitalGain(out double db)
        {
            try
            {
                return this._service.GetDigitalGain(out db);
            }
            catch (CommunicationException)
            {
                db = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                db = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                db = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the camera's automatic saturation correction for layer's property calculation using LIGHT light
        /// </summary>
        /// <param name="autoSaturateAdjust">Returns : Auto saturation adjustment setting</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetAutoSaturateAdjust(out bool autoSaturateAdjust)
        {
            try
            {
                return this._service.GetAutoSaturateAdjust(out autoSaturateAdjust);
            }
            catch (CommunicationException)
            {
                autoSaturateAdjust = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                autoSaturateAdjust = false;
                return VK_Result.Timeout;
            }
            catch
            {
                autoSaturateAdjust = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the cameras automatic-exposure for mechanical cameras (if exist)
        /// </summary>
        /// <param name="value">return : Flag of whether camera automatic exposure is enabled. When camera contains a mechanical device, the automatic exposure of the camera is possible.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCameraAutoExposureEnabled(out bool value)
        {
            try
            {
                return this._service.GetCameraAutoExposureEnabled(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the camera's edge enhancement enabled/disabled
        /// </summary>
        /// <param name="value">Return : Whether to enable the cameras edge enhancement. Turn on when red. When it is black correction is off.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCameraEdgeEnhancementEnabled(out bool value)
        {
            try
            {
                return this._service.GetCameraEdgeEnhancementEnabled(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the camera's strength of edge enhancement
        /// </summary>
        /// <param name="value">Return : Acquire the strength of the edge enhancement of the camera. Valid range is 0.0 to 10.0</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCameraEdgeEnhancementStrength(out double value)
        {
            try
            {
                return this._service.GetCameraEdgeEnhancementStrength(out value);
            }
            catch (CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires settings of laser edge enhancement
        /// </summary>
        /// <param name="value">Enhancement of the laser edge settings. </param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLaserEdgeEnhancement(out LaserEdgeEnhancement value)
        {
            try
            {
                // The service sends a proxy type, which must be converted to the client type.
                LaserEdgeEnhancementProxy proxy;
                var result = this._service.GetLaserEdgeEnhancement(out proxy);
                // The conversion runs only when the result is Success. Any other result comes
                // with a null proxy, gives a null value and keeps the service's code.
                value = result == VK_Result.Success ? LaserEdgeEnhancementConverter.ToClient(proxy) : null;
                return result;
            }
            catch (CommunicationException)
            {
                // The out value is a reference type here, so failure yields null rather than a
                // default instance.
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// This method follows the same wrapping pattern. On failure, false is returned as the out
        /// value.
        /// </summary>
        public VK_Result GetPreserveCameraImageOnLineScan(out bool value)
        {
            try
            {
                return this._service.GetPreserveCameraImageOnLineScan(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires Number of averages setting (number of exposures)
        /// </summary>
        /// <param name="value">Returns the current average measurement count</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetAverageTimes(out AverageTimes value)
        {
            try
            {
                return this._service.GetAverageTimes(out value);
            }
            catch (CommunicationException)
            {
                value = default(AverageTimes);
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = default(AverageTimes);
                return VK_Result.Timeout;
            }
            catch
            {
                value = default(AverageTimes);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires whether or no to read HDR
        /// </summary>
        /// <param name="value">return : Whether it is readout HDR</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetHdrEnabled(out bool value)
        {
            try
            {
                return this._service.GetHdrEnabled(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquire if fine measurement should be inserted at start and end within Z Scan.
        /// </summary>
        /// <param name="value">return : Whether to set fine measurement in scanning. True means setting.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetFineModeEnabled(out bool value)
        {
            try
            {
                return this._service.GetFineModeEnabled(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the auto Z-Range functionality
        /// </summary>
        /// <param name="value">return : Whether to enable automatic Z scanning. False means enable automatic scanning.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetAutoZRangeEnabled(out bool value)
        {
            try
            {
                return this._service.GetAutoZRangeEnabled(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires the colorpeak functionality
        /// </summary>
        /// <param name="value">Return : Enable/Disable the Colorpeak</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetColorPeakEnabled(out bool value)
        {
            try
            {
                return this._service.GetColorPeakEnabled(out value);
            }
            catch (CommunicationException)
            {
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires other settings being depending on the laser filter functionality
        /// </summary>
        /// <param name="value">Return : Laser filter types and other values</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetLaserImageFilterParameter(out LaserImageFilterParameter value)
        {
            try
            {
                // The pattern is the same as in GetLaserEdgeEnhancement: the proxy is received,
                // then converted after the call.
                LaserImageFilterParameterProxy proxy;
                var result = this._service.GetLaserImageFilterParameter(out proxy);
                // The proxy is converted only on Success, so a failure keeps the service's result
                // code and gives a null value.
                value = result == VK_Result.Success ? LaserImageFilterParameterConverter.ToClient(proxy) : null;
                return result;
            }
            catch (CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Save the current measurement setting to Nano Viewer application.
        /// </summary>
        /// <param name="filePath">Name of the file to save in the folder of Nano ViewerApplication.exe. Desktop folder in the case of no input. Folder that Nano Viewer ingeneral does not readout. Extension: .N11</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SaveMeasurementParameter(string filePath)
        {
            try
            {
                // The path is passed through as given, and an empty or null path is left to the
                // service to interpret.
                return this._service.SaveMeasurementParameter(filePath);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Read in the setting of the measurement of Nano Viewer application. <para/>
        /// </summary>
        /// <param name="filePath">Name of the file to read in the folder of Nano ViewerApplication.exe. Desktop folder in the cae of no input. Folder not normally readout in Nano Viewer.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result LoadMeasurementParameter(string filePath)
        {
            try
            {
                return this._service.LoadMeasurementParameter(filePath);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Designate elevation in nanometers.<para/>
       /// <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client. <para/>
       /// Since a parameter will change if measuring device adjustment module is remote controlled,
       /// be sure to invoke GetUpperPosition() to acquire newest value.<para/>
       /// </summary>
       /// <param name="nanometer">[nm] Height of a measurable object.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetUpperPosition(int nanometer)
        {
            try
            {
                // The value is not clamped on the client side. The service decides whether the
                // position is acceptable.
                return this._service.SetUpperPosition(nanometer);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        ///  Designate elevation in nanometers.<para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client. <para/>
        /// Since a parameter will change if measuring device adjustment module is remote controlled,
        /// be sure to invoke GetLowerPosition() to acquire newest value.<para/>
        /// </summary>
        /// <param name="nanometer">[nm] Depth of a measurable object </param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetLowerPosition(int nanometer)
        {
            try
            {
                return this._service.SetLowerPosition(nanometer);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Set a rapid scan priority setup.<para/>
       /// <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client.<para/>
       /// </summary>
       /// <param name="rpdPreference">Rapid scan priority setup of return.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.<para/></returns>
        public VK_Result SetRpdPreference(RpdPreference rpdPreference)
        {
            try
            {
                return this._service.SetRpdPreference(rpdPreference);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Select optical magnification ratio.<para/>
       /// </summary>
       /// <param name="value">Optical magnification ratio.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetZoom(OpticalZoom value)
        {
            try
            {
                return this._service.SetZoom(value);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Select the measurement mode at the time of interferometry measurement.<para/>
       /// <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client.<para/>
       /// </summary>
       /// <param name="mode">Measurement mode (The restriction of the optical magnification ratio).</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetMeasurementMode(MeasurementMode mode)
        {
            try
            {
                return this._service.SetMeasurementMode(mode);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Select a measurement pitch. <para/>
        /// <para>The timing when a parameter is reflected to a device, </para>
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="pitch">Pitch at the time of laser measurement.</param>
        /// <returns>Return==0: result normal ending.<para/>
        ///Return &lt; 0: An error of all in calibrations.
        /// <para/>Return &gt; 0: Model refund which mistook.</returns>
        public VK_Result SetLaserPitch(LaserPitch pitch)
        {
            try
            {
                return this._service.SetLaserPitch(pitch);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set the algorithm of measurement at the time of laser measurement.
        /// </summary>
        /// <param name="measurementAlgorithm">algorithm of Measurement</param>
        /// <returns> Return==0: result normal ending.<para/>
        ///Return &lt; 0: An error of all in calibrations.
        /// <para/>Return &gt; 0: Model refund which mistook.</returns>
        public VK_Result SetMeasurementAlgorithm(MeasurementAlgorithm measurementAlgorithm)
        {
            try
            {
                return this._service.SetMeasurementAlgorithm(measurementAlgorithm);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Select a measurement pitch. <para/>
        /// <para>The timing when a parameter is reflected to a device, </para>
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="pitch">Pitch at the time of measurement of the camera.</param>
        /// <returns>Return==0: result normal ending.<para/>
        ///Return &lt; 0: An error of all in calibrations.
        /// <para/>Return &gt; 0: Model refund which mistook.</returns>
        public VK_Result SetCameraPitch(CameraPitch pitch)
        {
            try
            {
                return this._service.SetCameraPitch(pitch);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Select a measurement range at the time of laser measurement.<para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client. <para/>
        /// Since a parameter will change if measuring device adjustment module is remote controlled,
        /// be sure to invoke GetLowerPosition() to acquire newest value.<para/>
        /// </summary>
        /// <param name="size">Measurement range [u].</param>
        /// <returns>Return==0: result normal ending.<para/>
        ///Return &lt; 0: An error of all in calibrations.
        /// <para/>Return &gt; 0: Model refund which mistook.</returns>
        public VK_Result SetLaserMeasurementSize(LaserMeasurementSize size)
        {
            try
            {
                return this._service.SetLaserMeasurementSize(size);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Select a measurement range at the time of interferometry measurement.<para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="measurementSize">Measurement range (for MeasurementMode.ShapeStandard).</param>
        /// <returns>Return==0: result normal ending.<para/>
        ///Return &lt; 0: An error of all in calibrations.
        /// <para/>Return &gt; 0: Model refund which mistook.</returns>
        public VK_Result SetInterferometryMeasurementSize(MeasurementSize measurementSize)
        {
            try
            {
                return this._service.SetInterferometryMeasurementSize(measurementSize);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Select a precise measurement mode. <para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="scanQuality">Setting of accuracy and the rapid scan.</param>
        /// <returns>Return==0: result normal ending.<para/>
        ///Return &lt; 0: An error of all in calibrations.
        /// <para/>Return &gt; 0: Model refund which mistook.</returns>
        public VK_Result SetInterferometryScanQuality(ScanQuality scanQuality)
        {
            try
            {
                return this._service.SetInterferometryScanQuality(scanQuality);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Select a measurement range at the time of measurement of the camera.<para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        ///  <param name="size">Measurement range [u].</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetCameraMeasurementSize(CameraMeasurementSize size)
        {
            try
            {
                return this._service.SetCameraMeasurementSize(size);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Obtain amplifier magnification of a light-receiving signal.<para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="gain">Amplifier magnification [db] Maximum value: 15[db].</param>  
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetLaserGain1(int gain)
        {
            try
            {
                return this._service.SetLaserGain1(gain);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Obtain laser filter. <para/>
       /// The timing when a parameter is reflected to a device, 
       /// please do measurement of a test of the beam from the client.<para/>
       /// </summary>
       /// 
       /// <param name="ndFilter">Laser filter.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetNdFilter1(LaserNdFilter ndFilter)
        {
            try
            {
                return this._service.SetNdFilter1(ndFilter);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Obtain amplifier magnification of a light-receiving signal.<para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// <param name="gain">Amplifier magnification [db] Maximum value: 15[db].</param>  
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetLaserGain2(int gain)
        {
            try
            {
                return this._service.SetLaserGain2(gain);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Obtain laser filter. <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// </summary>
        /// 
        /// <param name="ndFilter">Laser filter.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetNdFilter2(LaserNdFilter ndFilter)
        {
            try
            {
                return this._service.SetNdFilter2(ndFilter);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set the position [power up/down] of the LINE.  / (VK-X110 series/Application Master Ver.3.4.10.0 or later)<para/>
        /// <para/>
        /// The timing when a parameter is reflected to a device, 
        /// please do measurement of a test of the beam from the client.<para/>
        /// This setting will be reset to 0 when the next laser measurement is taken.<para/>
        /// Since a parameter will change if measuring device adjustment module is remote controlled,
        /// be sure to invoke GetLowerPosition() to acquire newest value.<para/>
        /// </summary>
        /// <param name="linePosition">The position of the LINE represented by nanometer.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetLinePosition(int linePosition)
        {
            try
            {
                return this._service.SetLinePosition(linePosition);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Set the ZCAL factor of Z correction value for DigitalClean.
       /// </summary>
       /// <param name="zCalibration">Z Calibration value for digital cleaning.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetZCalibrationFactor(double zCalibration)
        {
            try
            {
                return this._service.SetZCalibrationFactor(zCalibration);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set fixed Z Search distance.
        /// </summary>
        /// <param name="distance">Z search fixed distance</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetFixedZDistance(int distance)
        {
            try
            {
                return this._service.SetFixedZDistance(distance);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set Z Search fixed distance setting enabled.
        /// </summary>
        /// <param name="enabled">Flag of whether Z-Search fixed distance is enabled.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetFixedZDistanceEnabled(bool enabled)
        {
            try
            {
                return this._service.SetFixedZDistanceEnabled(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set Double scan mode. The precision and the high-speed operation between two measurement modes. <para/>
        /// The timing when a parameter is reflected to a device,<para/>
        /// </summary>
        /// <param name="doubleScanEnabled">Measurement mode</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetDoubleScanMode(DoubleScanEnabled doubleScanEnabled)
        {
            try
            {
                return this._service.SetDoubleScanMode(doubleScanEnabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Select Smart HDR mode. <para/>
       /// </summary>
       /// <param name="mode">Measurement mode</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetSmartHdrMode(SmartHdrMode mode)
        {
            try
            {
                return this._service.SetSmartHdrMode(mode);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set Smart HDR exposure. (from 50 microseconds to 3000 microseconds) <para/>
        /// </summary>
        /// <param name="microSecond">Exposure time[microseconds]. Return value is considered to be unstable</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetSmartHdrGain(double microSecond)
        {
            try
            {
                return this._service.SetSmartHdrGain(microSecond);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set the number of sampling
        /// </summary>
        /// <param name="samplingCount">As printed</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetSamplingCount(int samplingCount)
        {
            try
            {
                return this._service.SetSamplingCount(samplingCount);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets automatic setting of thickness measurement parameter
        /// </summary>
        /// <param name="auto">:  if true - enable auto setting of parameter</param>
        /// <returns>result of the setting.</returns>
        public VK_Result SetThicknessParameterAuto(bool auto)
        {
            try
            {
                return this._service.SetThicknessParameterAuto(auto);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }


        /// <summary>
        /// This method follows the same wrapping pattern as every setter.
        /// </summary>
        public VK_Result SetLayerAdjustFilter(LayerAdjustFilter filter)
        {
            try
            {
                return this._service.SetLayerAdjustFilter(filter);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets the sensitivity of thickness measurement.
       /// </summary>
       /// <param name="sensitivity">As printed</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetSensitivity(int sensitivity)
        {
            try
            {
                return this._service.SetSensitivity(sensitivity);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets the peak judging criteria of colored Skyscale measurement
        /// </summary>
        /// <param name="peakDetectLevelMargin">The position of part detection level </param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetPeakDetectLevelMargin(int peakDetectLevelMargin)
        {
            try
            {
                return this._service.SetPeakDetectLevelMargin(peakDetectLevelMargin);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets the set value of reference thickness
        /// </summary>
        /// <param name="standardThicknessNanometer">Designation : The set value of thickness of the reference. The measurement target range is [0 to 50000000]. Unit is nanometers[nm]. </param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetStandardThickness(int standardThicknessNanometer)
        {
            try
            {
                return this._service.SetStandardThickness(standardThicknessNanometer);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets cameras target for automatic brightness adjustment.
        /// </summary>
        /// <param name="targetBrightness">Designation : camera target for automatic brightness adjustment. The target value of the camera image is 0~255</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetCameraBrightnessAutoTarget(byte targetBrightness)
        {
            try
            {
                return this._service.SetCameraBrightnessAutoTarget(targetBrightness);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets the cameras manual exposure for mechanical cameras.
        /// </summary>
        /// <param name="microSecond">the camera's exposure time[microseconds]</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetCameraManualExposure(double microSecond)
        {
            try
            {
                return this._service.SetCameraManualExposure(microSecond);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets the cameras digital gain db. For camera input gain.
        /// </summary>
        /// <param name="db">Sets the cameras gain input value[db].</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetDigitalGain(double db)
        {
            try
            {
                return this._service.SetDigitalGain(db);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets the camera's automatic saturation correction for layer's property calculation using LIGHT light
        /// </summary>
        /// <param name="autoSaturateAdjust">Auto saturation adjustment setting</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetAutoSaturateAdjust(bool autoSaturateAdjust)
        {
            try
            {
                return this._service.SetAutoSaturateAdjust(autoSaturateAdjust);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets the cameras automatic-exposure for mechanical cameras (if exist)
       /// </summary>
       /// <param name="enabled">: Flag of whether camera automatic exposure is enabled. When camera contains a mechanical device, the automatic exposure of the camera is possible.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetCameraAutoExposureEnabled(bool enabled)
        {
            try
            {
                return this._service.SetCameraAutoExposureEnabled(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets the camera's edge enhancement
        /// </summary>
        /// <param name="enabled">Turn on when red. When it is black correction is off.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetCameraEdgeEnhancementEnabled(bool enabled)
        {
            try
            {
                return this._service.SetCameraEdgeEnhancementEnabled(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets the camera's strength of edge enhancement
        /// </summary>
        /// <param name="strength">Designate Strength of the edge enhancement of the camera. Valid range is 0.0 to 10.0</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetCameraEdgeEnhancementStrength(double strength)
        {
            try
            {
                return this._service.SetCameraEdgeEnhancementStrength(strength);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets settings of laser edge enhancement
        /// </summary>
        /// <param name="value">Enhancement of the laser edge settings.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetLaserEdgeEnhancement(LaserEdgeEnhancement value)
        {
            try
            {
                // The conversion runs inside the try block. If ToProxy throws, the service is
                // never called and Fail is returned.
                return this._service.SetLaserEdgeEnhancement(LaserEdgeEnhancementConverter.ToProxy(value));
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// This method follows the same wrapping pattern as every setter.
        /// </summary>
        public VK_Result SetPreserveCameraImageOnLineScan(bool enabled)
        {
            try
            {
                return this._service.SetPreserveCameraImageOnLineScan(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets Number of averages setting (number of exposures)
       /// </summary>
       /// <param name="count">Designate of sampling for current surface</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetAverageTimes(AverageTimes count)
        {
            try
            {
                return this._service.SetAverageTimes(count);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets a flag to enable use of the mechanism enabled-calibration of scanning device.
       /// </summary>
       /// <param name="enabled">As printed.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetNoiseToHeightZeroFilterForCameraEnabled(bool enabled)
        {
            try
            {
                return this._service.SetNoiseToHeightZeroFilterForCameraEnabled(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquires flag to enable use of the mechanism enabled-calibration of scanning device.
       /// </summary>
       /// <param name="enabled">As printed.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetNoiseToHeightZeroFilterForCameraEnabled(out bool enabled)
        {
            try
            {
                return this._service.GetNoiseToHeightZeroFilterForCameraEnabled(out enabled);
            }
            catch (CommunicationException)
            {
                enabled = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                enabled = false;
                return VK_Result.Timeout;
            }
            catch
            {
                enabled = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets a flag to enable use of the mechanism enabled-calibration of scanning device.
        /// </summary>
        /// <param name="enabled">As printed.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetNoiseToHeightZeroFilterForLaserEnabled(bool enabled)
        {
            try
            {
                return this._service.SetNoiseToHeightZeroFilterForLaserEnabled(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Acquires flag to enable use of the mechanism enabled-calibration of scanning device.
        /// </summary>
        /// <param name="enabled">As printed.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetNoiseToHeightZeroFilterForLaserEnabled(out bool enabled)
        {
            try
            {
                return this._service.GetNoiseToHeightZeroFilterForLaserEnabled(out enabled);
            }
            catch (CommunicationException)
            {
                enabled = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                enabled = false;
                return VK_Result.Timeout;
            }
            catch
            {
                enabled = false;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets a flag to enable use of the mechanism enabled-calibration of scanning device.
       /// </summary>
       /// <param name="enabled">As printed.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetNoiseToHeightZeroFilterForInterferometryEnabled(bool enabled)
        {
            try
            {
                return this._service.SetNoiseToHeightZeroFilterForInterferometryEnabled(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Acquires flag to enable use of the mechanism enabled-calibration of scanning device.
       /// </summary>
       /// <param name="enabled">As printed.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetNoiseToHeightZeroFilterForInterferometryEnabled(out bool enabled)
        {
            try
            {
                return this._service.GetNoiseToHeightZeroFilterForInterferometryEnabled(out enabled);
            }
            catch (CommunicationException)
            {
                enabled = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                enabled = false;
                return VK_Result.Timeout;
            }
            catch
            {
                enabled = false;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets if to carry out stitching measurement
       /// </summary>
       /// <param name="enabled">True: carry out stitching measurement, false: Do not</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetStitchingEnabled(bool enabled)
        {
            try
            {
                return this._service.SetStitchingEnabled(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Gets if to carry out stitching measurement
       /// </summary>
       /// <param name="enabled">Return: If acquired, &amp;quot;true&amp;quot; is returned. Unless measurement acquired, &amp;quot;false&amp;quot; is returned.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetStitchingEnabled(out bool enabled)
        {
            try
            {
                return this._service.GetStitchingEnabled(out enabled);
            }
            catch (CommunicationException)
            {
                enabled = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                enabled = false;
                return VK_Result.Timeout;
            }
            catch
            {
                enabled = false;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets the measurement position of stitching
       /// </summary>
       /// <param name="position">Points of measurement on the XY stage of stitching.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetStitchingPosition(XyStagePosition position)
        {
            try
            {
                // If XyStagePositionConverter.ToProxy throws on this input, no request is sent and
                // Fail is returned.
                return this._service.SetStitchingPosition(XyStagePositionConverter.ToProxy(position));
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Gets the measurement position of stitching
        /// </summary>
        /// <param name="position">Return: Spot of measurement onXY Stage. If not acquired &amp;quot;Null&amp;quot; is returned.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetStitchingPosition(out XyStagePosition position)
        {
            try
            {
                // Unlike the other proxy-based getters, this one checks the proxy for null.
                XyStagePositionProxy proxy;
                var result = this._service.GetStitchingPosition(out proxy);
                // A null proxy gives a null position while the service's result code is kept, so
                // null can come back together with a success code.
                position = proxy != null ? XyStagePositionConverter.ToClient(proxy) : null;
                return result;
            }
            catch (CommunicationException)
            {
                position = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                position = null;
                return VK_Result.Timeout;
            }
            catch
            {
                position = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Sets if to carry out correction of reciprocation
        /// </summary>
        /// <param name="enabled">true: carry out reciprocation correction; false: Do not</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetCorrectReciprocating(bool enabled)
        {
            try
            {
                return this._service.SetCorrectReciprocating(enabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Gets if to carry out correction of reciprocation
        /// </summary>
        /// <param name="enabled">true: carry out reciprocation correction; false: Do not</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetCorrectReciprocating(out bool enabled)
        {
            try
            {
                return this._service.GetCorrectReciprocating(out enabled);
            }
            catch (CommunicationException)
            {
                enabled = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                enabled = false;
                return VK_Result.Timeout;
            }
            catch
            {
                enabled = false;
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets whether to in the HDR
       /// </summary>
       /// <param name="hdrEnabled">As printed.</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetHdrEnabled(bool hdrEnabled)
        {
            try
            {
                return this._service.SetHdrEnabled(hdrEnabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets whether to set precise scanning on the Z-axis scan
       /// </summary>
       /// <param name="fineModeEnabled">true: set; false: not</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetFineModeEnabled(bool fineModeEnabled)
        {
            try
            {
                return this._service.SetFineModeEnabled(fineModeEnabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets whether you want to automatically adjust of Z scanning position
       /// </summary>
       /// <param name="autoZRangeEnabled">True: set automatic adjustment; false: set the manual adjustment</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetAutoZRangeEnabled(bool autoZRangeEnabled)
        {
            try
            {
                return this._service.SetAutoZRangeEnabled(autoZRangeEnabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets the colorpeak functionality enabled
       /// </summary>
       /// <param name="colorPeakEnabled">: Enable/Disable the Colorpeak</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetColorPeakEnabled(bool colorPeakEnabled)
        {
            try
            {
                return this._service.SetColorPeakEnabled(colorPeakEnabled);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

       /// <summary>
       /// Sets other settings being depending on the laser filter functionality
       /// </summary>
       /// <param name="laserImageFilterParameter">Laser filter types and other values</param>
       /// <returns>The result of being processed normally returns 0. <para/>
       /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
       /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetLaserImageFilterParameter(LaserImageFilterParameter laserImageFilterParameter)
        {
            try
            {
                // Any exception thrown by the conversion becomes Fail before the service is
                // called.
                return this._service.SetLaserImageFilterParameter(LaserImageFilterParameterConverter.ToProxy(laserImageFilterParameter));
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }
        /// <summary>
        /// Specify that the current lens position is upper.
        /// </summary>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.<para/></returns>
        public VK_Result SetCurrentLensPositionAsUpper()
        {
            try
            {
                return this._service.SetCurrentLensPositionAsUpper();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Specify that the current lens position is lower.
        /// </summary>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.<para/></returns>
        public VK_Result SetCurrentLensPositionAsLower()
        {
            try
            {
                return this._service.SetCurrentLensPositionAsLower();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Get count of layer list.
        /// 
        /// The timing when a parameter is reflected to a device,
        /// please do measurement of a test of the beam from the client.
        /// </summary>
        /// <param name="layersCount">Return: Count of layers.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSpectralLayerListCount(out int layersCount)
        {
            try
            {
                // The count is taken from the full list call; the service has no separate count
                // call.
                string[] layers;
                var result = this._service.GetSpectralLayerList(out layers);
                // The service leaves layers null when it fails; that counts as 0.
                layersCount = layers != null ? layers.Length : 0;
                // Returns the service's code even if it is non-zero.
                return result;
            }
            catch (CommunicationException)
            {
                layersCount = 0;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                layersCount = 0;
                return VK_Result.Timeout;
            }
            catch
            {
                layersCount = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Get layer list.
        /// 
        /// The timing when a parameter is reflected to a device,
        /// please do measurement of a test of the beam from the client.
        /// </summary>
        /// <param name="layers">Return: Names and count of layers.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSpectralLayerList(out string[] layers)
        {
            try
            {
                return this._service.GetSpectralLayerList(out layers);
            }
            catch (CommunicationException)
            {
                // On failure, the array is null rather than empty, so callers must check the
                // result code or test for null before using it.
                layers = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                layers = null;
                return VK_Result.Timeout;
            }
            catch
            {
                layers = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Get selected layer.
        /// 
        /// The timing when a parameter is reflected to a device,
        /// please do measurement of a test of the beam from the client.
        /// </summary>
        /// <param name="layer">Return: Name of the layer.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSpectralLayer(out string layer)
        {
            try
            {
                return this._service.GetSpectralLayer(out layer);
            }
            catch (CommunicationException)
            {
                layer = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                layer = null;
                return VK_Result.Timeout;
            }
            catch
            {
                layer = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Get base material.
        /// 
        /// The timing when a parameter is reflected to a device,
        /// please do measurement of a test of the beam from the client.
        /// </summary>  
        /// <param name="baseMaterial">Return: Name of the base material.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result GetSpectralBaseMaterial(out string baseMaterial)
        {
            try
            {
                return this._service.GetSpectralBaseMaterial(out baseMaterial);
            }
            catch (CommunicationException)
            {
                baseMaterial = null;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                baseMaterial = null;
                return VK_Result.Timeout;
            }
            catch
            {
                baseMaterial = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Set the layer and base-material for the semi-transparent thin-film filter.
        /// 
        /// The timing when a parameter is reflected to a device,
        /// please do measurement of a test of the beam from the client.
        /// </summary>
        /// <param name="layer">Layer.</param>
        /// <param name="baseMaterial">Base material.</param>
        /// <returns>The result of being processed normally returns 0. <para/>
        /// The item result (the question with the error that has been generated) - the mold that has regained error.<para/>
        /// Other results (the question with the error that has been generated) - the mold specified in the result.</returns>
        public VK_Result SetSpectralLayer(string layer, string baseMaterial)
        {
            try
            {
                // Both strings are passed through as given. Null or unknown names are left to the
                // service to reject.
                return this._service.SetSpectralLayer(layer, baseMaterial);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch
            {
                return VK_Result.Fail;
            }
        }
    }
}
