/*
 * Wraps the remote control model's measured-data calls for client code: images, raw light and
 * height arrays with their sizes, the zero height, pixel length, plane angle, film thickness
 * result, colour palette choice and the three SaveAs calls. Each method forwards to the one
 * service held since construction and returns that service's code unchanged on a normal return.
 * Every method catches CommunicationException, TimeoutException and then any other exception,
 * giving CommunicationFailed, Timeout or Fail and resetting the out value. Three methods convert
 * service proxies into client types, and they do so only on Success.
 */
using System;
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// The only state kept is the service, so the calls can run in any order here; any pairing,
    /// such as asking for a size before its data array, is left to the caller.
    /// </summary>
    public class MeasuredDataControl : IMeasuredDataControl
    {
        /// <summary>
        /// The service is set once and never replaced. It is not null-checked, so with a null
        /// service each call throws NullReferenceException, which the last catch turns into Fail.
        /// </summary>
        private readonly IRemoteOperationControlModel _service;

        public MeasuredDataControl(IRemoteOperationControlModel service)
        {
            _service = service;
        }

        /// <summary>
        /// value is null on every path other than a Success return from the service.
        /// </summary>
        public VK_Result GetMeasurementResultParameter(out MeasurementParameter value)
        {
            try
            {
                // out var declares proxy inline, and only the conversion on the next line reads
                // it.
                var result = _service.GetMeasurementResultParameter(out var proxy);
                // Here the proxy is converted only on Success. Any other service result gives
                // null, and a failed call never feeds a possibly null proxy to the converter.
                value = result == VK_Result.Success ? MeasurementParameterConverter.ToClient(proxy) : null;
                return result;
            }
            catch(System.ServiceModel.CommunicationException)
            {
                // An out parameter must be assigned on every exit, so each catch sets value before
                // returning its code, and callers see null together with CommunicationFailed.
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                // TimeoutException has its own clause ahead of Exception, so a slow service
                // reports Timeout rather than Fail.
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Size is a struct, so the failure paths give default(Size), a 0 by 0 size rather than
        /// null, and only the code tells a failure from an empty result.
        /// </summary>
        public VK_Result GetDataSize(out Size value)
        {
            try
            {
                // On a normal return, the service's own code and size pass through untouched, even
                // when the code is not Success.
                return _service.GetDataSize(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                // Each failure branch resets value, so no partly filled size goes back along with
                // an error code.
                value = default(Size);
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = default(Size);
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = default(Size);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Each bitmap getter below hands back the Bitmap the service produced without copying it
        /// here, and gives null on any exception.
        /// </summary>
        public VK_Result GetLaserColorBitmap(out Bitmap value)
        {
            try
            {
                return _service.GetLaserColorBitmap(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// As with the colour getter above, a normal return passes the service's code and bitmap
        /// through as they are; nothing here checks that a Success code comes with a non-null
        /// bitmap.
        /// </summary>
        public VK_Result GetLaserBitmap(out Bitmap value)
        {
            try
            {
                return _service.GetLaserBitmap(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// This returns the height as an image; GetHeightData returns the raw int samples.
        /// </summary>
        public VK_Result GetHeightBitmap(out Bitmap value)
        {
            try
            {
                return _service.GetHeightBitmap(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        public VK_Result GetColorBitmap(out Bitmap value)
        {
            try
            {
                return _service.GetColorBitmap(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        public VK_Result GetCDicBitmap(out Bitmap value)
        {
            try
            {
                return _service.GetCDicBitmap(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// layer goes to the service unchanged and is not range-checked here, so an out-of-range
        /// layer yields whatever code the service returns, or an exception that is mapped below.
        /// </summary>
        public VK_Result GetLightData(int layer, out ushort[] value)
        {
            try
            {
                return _service.GetLightData(layer, out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Height samples come back as int[] and light samples as ushort[]; both are null on every
        /// failure path.
        /// </summary>
        public VK_Result GetHeightData(int layer, out int[] value)
        {
            try
            {
                return _service.GetHeightData(layer, out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// The thickness size and data calls are separate round trips, so nothing here keeps this
        /// size in step with the array that a later GetThicknessLightData call returns.
        /// </summary>
        public VK_Result GetThicknessLightDataSize(out Size value)
        {
            try
            {
                return _service.GetThicknessLightDataSize(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = default(Size);
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = default(Size);
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = default(Size);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// The array length is not compared with the reported size here.
        /// </summary>
        public VK_Result GetThicknessLightData(out ushort[] value)
        {
            try
            {
                return _service.GetThicknessLightData(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// This pairs with GetThicknessHeightData below in the same way as the light pair above.
        /// </summary>
        public VK_Result GetThicknessHeightDataSize(out Size value)
        {
            try
            {
                return _service.GetThicknessHeightDataSize(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = default(Size);
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = default(Size);
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = default(Size);
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// As with GetHeightData, a failure gives null, so check the code before reading the
        /// length.
        /// </summary>
        public VK_Result GetThicknessHeightData(out int[] value)
        {
            try
            {
                return _service.GetThicknessHeightData(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Failure paths give 0, an ordinary int, so only the code tells a failure apart from a
        /// zero height.
        /// </summary>
        public VK_Result GetZeroHeight(out int value)
        {
            try
            {
                return _service.GetZeroHeight(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = 0;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// fileName is passed as given: empty, null or unwritable names are left to the service,
        /// and any exception it raises becomes one of the three codes.
        /// </summary>
        public VK_Result SaveAsVk4(string fileName)
        {
            try
            {
                return _service.SaveAsVk4(fileName);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                return VK_Result.Fail;
            }
        }

        public VK_Result SaveAsVk6(string fileName)
        {
            try
            {
                return _service.SaveAsVk6(fileName);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// The Vk4, Vk6 and Vk7 saves differ only in the service call they make.
        /// </summary>
        public VK_Result SaveAsVk7(string fileName)
        {
            try
            {
                return _service.SaveAsVk7(fileName);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                return VK_Result.Fail;
            }
        }

        public VK_Result Get2DFocusSynthesisImage(out Bitmap value)
        {
            try
            {
                return _service.Get2DFocusSynthesisImage(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        public VK_Result GetHdrSnapshotImage(out Bitmap value)
        {
            try
            {
                return _service.GetHdrSnapshotImage(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Unlike the other converting getters, angle is never null, because every path assigns
        /// either a converted result or a new PlaneAngleResult.
        /// </summary>
        public VK_Result GetPlaneAngle(out PlaneAngleResult angle)
        {
            try
            {
                // As with the light parameters, the proxy is converted only on Success; any other
                // result gives the zero-degree result that the failure paths below give.
                var result = _service.GetPlaneAngle(out var proxy);
                angle = result == VK_Result.Success ? proxy.ToClient() : new PlaneAngleResult();
                return result;
            }
            catch(System.ServiceModel.CommunicationException)
            {
                // By the value alone, callers cannot tell a failure from a true 0, 0 angle; only
                // the code separates them.
                angle = new PlaneAngleResult();
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                angle = new PlaneAngleResult();
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                angle = new PlaneAngleResult();
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// The proxy is converted first and disposed afterwards. The converter clones the proxy's
        /// bitmap, so the returned result stays usable, and disposing it is left to the caller.
        /// </summary>
        public VK_Result GetSpectrumFilmThicknessResult(out SpectrumFilmThicknessResult value)
        {
            try
            {
                var result = _service.GetSpectrumFilmThicknessResult(out var proxy);
                // ToClient runs only on Success, so a failed call never clones a bitmap.
                value = result == VK_Result.Success ? proxy.ToClient() : null;
                // using accepts a null proxy and then skips Dispose, so a failed call that brings
                // back no proxy still returns normally.
                using (proxy)
                {
                    // Returning inside using runs the proxy's Dispose before the code reaches the
                    // caller, after value has already been set.
                    return result;
                }
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = null;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = null;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = null;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// index is forwarded unchanged, and its valid range is not checked here.
        /// </summary>
        public VK_Result SetHeightColorPalette(int index)
        {
            try
            {
                return _service.SetHeightColorPalette(index);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// Every failure path leaves 0, so a caller that divides by this length must check for
        /// Success first, or it gets an infinite or NaN result.
        /// </summary>
        public VK_Result GetLengthPerPixelInMicroMeter(out double value)
        {
            try
            {
                return _service.GetLengthPerPixelInMicroMeter(out value);
            }
            catch(System.ServiceModel.CommunicationException)
            {
                value = 0;
                return VK_Result.CommunicationFailed;
            }
            catch(TimeoutException)
            {
                value = 0;
                return VK_Result.Timeout;
            }
            catch(Exception)
            {
                value = 0;
                return VK_Result.Fail;
            }
        }
    }
}
