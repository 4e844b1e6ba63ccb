/*
 * Copies the eleven lens properties of a service-side LensInformationProxy into a new client
 * LensInformation, one assignment per property, so client code gets lens data without handling
 * proxy types. The extension is internal, so it can be called only from within this assembly.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    internal static class LensInformationConverter
    {
        /// <summary>
        /// Convert the Client side message format.
        /// </summary>
        /// <param name="source">ToClient format</param>
        /// <returns>LensInformation</returns>
        public static LensInformation ToClient(this LensInformationProxy source)
        {
            // Each property is read straight from source, so a null source throws
            // NullReferenceException before any object is built.
            return new LensInformation
            {
                Name = source.Name,
                NumericalAperture = source.NumericalAperture,
                WorkingDistance = source.WorkingDistance,
                Magnitude = source.Magnitude,
                CameraAndLaserGapInMicroMeter = source.CameraAndLaserGapInMicroMeter,
                XyLengthPerPixelInMicroMeter = source.XyLengthPerPixelInMicroMeter,
                OpticalAxisGapXInMicroMeter = source.OpticalAxisGapXInMicroMeter,
                OpticalAxisGapYInMicroMeter = source.OpticalAxisGapYInMicroMeter,
                OpticalAxisGapZInMicroMeter = source.OpticalAxisGapZInMicroMeter,
                IsInterferometryLens = source.IsInterferometryLens,
                HasSpectrometryCorrectionData = source.HasSpectrometryCorrectionData
            };
        }
    }
}
