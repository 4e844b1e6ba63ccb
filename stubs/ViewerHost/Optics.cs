// Stand-in for the host viewer program and its microscope: the optical conditions of one capture.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace ViewerHost
{
    /// <summary>
    /// Where the microscope looks and how: stage position, focus, lens, a copy of the settings and
    /// the LED illumination, taken at one moment so a background task can work on it undisturbed.
    /// </summary>
    internal class Optics
    {
        public readonly double X;
        public readonly double Y;
        public readonly int Z;
        public readonly LensInformationProxy Lens;
        public readonly RemoteOperationMeasurementParameter Parameter;
        public readonly double Illumination;

        public Optics(double x, double y, int z, LensInformationProxy lens, RemoteOperationMeasurementParameter parameter, double illumination)
        {
            X = x;
            Y = y;
            Z = z;
            Lens = lens;
            Parameter = MeasureParameterControlService.Copy(parameter);
            Illumination = illumination;
        }

        /// <summary>
        /// Size of the data a scan in the current scan mode gives.
        /// </summary>
        public Size DataSize
        {
            get
            {
                switch (Parameter.ScanMode)
                {
                    case ScanMode.LaserConfocal:
                        return LaserSize;
                    case ScanMode.Interferometry:
                        return SizeOf(Parameter.InterferometryMeasurementSize);
                    default:
                        return CameraSize;
                }
            }
        }

        public Size CameraSize
        {
            get
            {
                return Parameter.CameraMeasurementSize == CameraMeasurementSize.HighResolution ? new Size(2048, 1536) : new Size(1024, 768);
            }
        }

        public Size LaserSize
        {
            get { return SizeOf(Parameter.LaserMeasurementSize); }
        }

        /// <summary>
        /// The size enum names end in the pixel counts, e.g. HighQuality_1024_768.
        /// </summary>
        private static Size SizeOf(Enum size)
        {
            var parts = size.ToString().Split('_');
            return new Size(int.Parse(parts[parts.Length - 2]), int.Parse(parts[parts.Length - 1]));
        }

        /// <summary>
        /// Micrometres per pixel. The lens gives it for 1024 pixels at zoom 1; a higher zoom or more
        /// pixels over the same field make it smaller.
        /// </summary>
        public double LengthPerPixel(Size size)
        {
            return Lens.XyLengthPerPixelInMicroMeter / ZoomFactor * 1024.0 / size.Width;
        }

        /// <summary>
        /// The zoom names carry the factor in tenths, e.g. Zoom15 is 1.5.
        /// </summary>
        private double ZoomFactor
        {
            get { return int.Parse(Parameter.Zoom.ToString().Substring(4)) / 10.0; }
        }

        /// <summary>
        /// Depth of field in nanometres: the wave length over the square of the aperture.
        /// </summary>
        public double DepthOfField
        {
            get { return 550.0 / (Lens.NumericalAperture * Lens.NumericalAperture); }
        }

        /// <summary>
        /// Z step of a scan in nanometres.
        /// </summary>
        public double ZStep
        {
            get
            {
                switch (Parameter.ScanMode)
                {
                    case ScanMode.LaserConfocal:
                        return PitchOf(Parameter.LaserPitch) / (Parameter.FineModeEnabled ? 2.0 : 1.0);
                    case ScanMode.Interferometry:
                        return 100.0 * (1 + (int)Parameter.InterferometryScanQuality);
                    default:
                        return Parameter.CameraPitch == CameraPitch.RpdHighSpeed ? DepthOfField : DepthOfField / 2.0;
                }
            }
        }

        /// <summary>
        /// Laser pitch names carry micrometres with a leading 0 for the decimal point (Pitch_005um is
        /// 0.05 µm); the RPD pitches follow the depth of field.
        /// </summary>
        private double PitchOf(LaserPitch pitch)
        {
            var name = pitch.ToString();
            if (!name.StartsWith("Pitch_"))
            {
                return pitch == LaserPitch.RpdHighSpeed ? DepthOfField : DepthOfField / 2.0;
            }
            var digits = name.Substring(6, name.Length - 8);
            return double.Parse(digits.StartsWith("0") ? "0." + digits.Substring(1) : digits, CultureInfo.InvariantCulture) * 1000.0;
        }

        /// <summary>
        /// Factor that turns a reflectance into detected light, 1.0 being full scale. The laser follows
        /// its gain and ND filter; the camera follows the LED light, the exposure and the digital gain.
        /// </summary>
        public double Brightness(bool laser)
        {
            if (laser)
            {
                return Parameter.PmtGain / 10000.0 * Transmission(Parameter.NdFilter);
            }
            var exposure = Parameter.AutoExposureEnabled
                ? (Illumination > 0.0 ? Parameter.AutoExposureTarget / 255.0 / 0.65 : 0.0)
                : Parameter.ManualExposure / 2000.0 * Illumination * 0.8;
            return exposure * Math.Pow(10.0, Parameter.DigitalGain / 20.0);
        }

        /// <summary>
        /// The ND filter names carry the transmission in percent.
        /// </summary>
        public static double Transmission(LaserNdFilter filter)
        {
            return int.Parse(new string(filter.ToString().Where(char.IsDigit).ToArray())) / 100.0;
        }
    }
}
