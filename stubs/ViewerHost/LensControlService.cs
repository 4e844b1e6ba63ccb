// Stand-in for the host viewer program and its microscope: the six-place lens turret.
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// Objectives at the turret places 1 to 6; place 6 holds an interferometry objective, and the
    /// low-magnification places 1 to 3 carry ring illumination. A spectrometry adaptor is fitted.
    /// </summary>
    public class LensControlService : ILensControlService
    {
        private static readonly LensInformationProxy[] Lenses =
        {
            Lens("Objective 10x", 10.0, 0.30, 16500.0, 1.389, 3.0, true),
            Lens("Objective 20x", 20.0, 0.46, 3100.0, 0.694, 2.0, true),
            Lens("Objective 50x", 50.0, 0.95, 350.0, 0.278, 1.0, true),
            Lens("Objective 150x", 150.0, 0.95, 200.0, 0.093, 0.5, false),
            Lens("Objective 2.5x", 2.5, 0.075, 6500.0, 5.556, 8.0, false),
            Lens("Interferometry objective 50x", 50.0, 0.55, 3400.0, 0.278, 1.0, false, true)
        };

        private static readonly bool[] RingIllumination = { true, true, true, false, false, false };

        private RevolverLocation _position = RevolverLocation.Revolver1;

        private static LensInformationProxy Lens(string name, double magnitude, double numericalAperture, double workingDistance,
            double lengthPerPixel, double cameraAndLaserGap, bool spectrometryCorrection, bool interferometry = false)
        {
            return new LensInformationProxy()
            {
                Name = name,
                Magnitude = magnitude,
                NumericalAperture = numericalAperture,
                WorkingDistance = workingDistance,
                CameraAndLaserGapInMicroMeter = cameraAndLaserGap,
                OpticalAxisGapXInMicroMeter = 0.0,
                OpticalAxisGapYInMicroMeter = 0.0,
                OpticalAxisGapZInMicroMeter = 0.0,
                XyLengthPerPixelInMicroMeter = lengthPerPixel,
                IsInterferometryLens = interferometry,
                HasSpectrometryCorrectionData = spectrometryCorrection
            };
        }

        /// <summary>
        /// The objective in the light path.
        /// </summary>
        internal LensInformationProxy Current
        {
            get { return GetLensInformation(_position); }
        }

        private static int Place(RevolverLocation revolver)
        {
            if (revolver < RevolverLocation.Revolver1 || revolver > RevolverLocation.Revolver6)
            {
                throw new InvalidLensException();
            }
            return (int)revolver;
        }

        public RevolverLocation GetRevolverPosition()
        {
            return _position;
        }

        public void MoveRevolverPosition(RevolverLocation revolverIndex)
        {
            Place(revolverIndex);
            _position = revolverIndex;
        }

        public LensInformationProxy GetCurrentLensInformation()
        {
            return Current;
        }

        public LensInformationProxy GetLensInformation(RevolverLocation revolver)
        {
            var lens = Lenses[Place(revolver)];
            return Lens(lens.Name, lens.Magnitude, lens.NumericalAperture, lens.WorkingDistance, lens.XyLengthPerPixelInMicroMeter,
                lens.CameraAndLaserGapInMicroMeter, lens.HasSpectrometryCorrectionData, lens.IsInterferometryLens);
        }

        public bool GetSpectrometryAdaptorConnected()
        {
            return true;
        }

        public bool IsRingIlluminationAttached(RevolverLocation revolver)
        {
            return RingIllumination[Place(revolver)];
        }
    }
}
