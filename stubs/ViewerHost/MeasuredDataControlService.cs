// Stand-in for the host viewer program and its microscope: the measured results.
using System;
using System.Drawing;
using System.Linq;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// Holds what the asynchronous operations measured: the last scan, the plane angle, the spectrum,
    /// the 2D focus synthesis and the HDR snapshot. Asking for one that was never measured fails
    /// with MeasurementResultNotExists; saving without a scan is not yet possible (NotActivate).
    /// </summary>
    public class MeasuredDataControlService : IMeasuredDataControlService
    {
        private readonly RemoteOperationControlService _device;
        private readonly object _sync = new object();
        private Frame _scan;
        private MeasurementParameterProxy _scanParameter;
        private PlaneAngleResultProxy _planeAngle;
        private double[] _spectrum;
        private Frame _spectrumImage;
        private Frame _focusSynthesis;
        private Frame _hdrSnapshot;
        private int _palette;

        public MeasuredDataControlService(RemoteOperationControlService device)
        {
            _device = device;
        }

        #region Results of the operations

        internal void PublishScan(Frame frame, MeasurementParameterProxy parameter)
        {
            lock (_sync)
            {
                _scan = frame;
                _scanParameter = parameter;
            }
        }

        internal void PublishPlaneAngle(PlaneAngleResultProxy planeAngle)
        {
            _planeAngle = planeAngle;
        }

        internal void PublishSpectrum(double[] reflectance, Frame image)
        {
            lock (_sync)
            {
                _spectrum = reflectance;
                _spectrumImage = image;
            }
        }

        internal void PublishFocusSynthesis(Frame frame)
        {
            _focusSynthesis = frame;
        }

        internal void PublishHdrSnapshot(Frame frame)
        {
            _hdrSnapshot = frame;
        }

        private static T Measured<T>(T result) where T : class
        {
            if (result == null)
            {
                throw new MeasurementResultNotExistsException();
            }
            return result;
        }

        private Frame Scan
        {
            get { return Measured(_scan); }
        }

        #endregion

        public Size GetDataSize()
        {
            return Scan.Size;
        }

        public MeasurementParameterProxy GetMeasurementResultParameter()
        {
            lock (_sync)
            {
                var parameter = Measured(_scanParameter);
                return new MeasurementParameterProxy()
                {
                    WdrIsApplied = parameter.WdrIsApplied,
                    WdrGain = parameter.WdrGain,
                    WdrLaserNdFilter = parameter.WdrLaserNdFilter,
                    AppliedRpdPreference = parameter.AppliedRpdPreference
                };
            }
        }

        public Bitmap GetLaserColorBitmap()
        {
            return Scan.LaserColorBitmap();
        }

        public Bitmap GetLaserBitmap()
        {
            return Scan.LaserBitmap(_device.MeasureParameter.Parameter);
        }

        public Bitmap GetHeightBitmap()
        {
            return Scan.HeightBitmap(_palette);
        }

        public Bitmap GetColorBitmap()
        {
            return Scan.ColorBitmap();
        }

        public Bitmap GetCDicBitmap()
        {
            return Scan.CDicBitmap();
        }

        /// <summary>
        /// Layer 0 is the surface; a film-thickness scan adds layer 1, the film's base.
        /// </summary>
        public ushort[] GetLightData(int layer)
        {
            var scan = Scan;
            return (ushort[])(layer == 0 ? scan.Lights : BaseLayer(scan, layer).BaseLights).Clone();
        }

        public int[] GetHeightData(int layer)
        {
            var scan = Scan;
            return layer == 0 ? (int[])scan.Heights.Clone() : scan.Heights.Zip(BaseLayer(scan, layer).Thickness, (height, thickness) => height - thickness).ToArray();
        }

        private static Frame BaseLayer(Frame scan, int layer)
        {
            if (layer != 1 || scan.Thickness == null)
            {
                throw new InvalidParameterException();
            }
            return scan;
        }

        /// <summary>
        /// Film-thickness data come only from a scan in film-thickness mode.
        /// </summary>
        private Frame ThicknessScan
        {
            get
            {
                var scan = Scan;
                if (scan.Thickness == null)
                {
                    throw new MeasurementResultNotExistsException();
                }
                return scan;
            }
        }

        public Size GetThicknessLightDataSize()
        {
            return ThicknessScan.Size;
        }

        public ushort[] GetThicknessLightData()
        {
            return (ushort[])ThicknessScan.BaseLights.Clone();
        }

        public Size GetThicknessHeightDataSize()
        {
            return ThicknessScan.Size;
        }

        public int[] GetThicknessHeightData()
        {
            return (int[])ThicknessScan.Thickness.Clone();
        }

        public int GetZeroHeight()
        {
            return Scan.ZeroHeight;
        }

        public void SaveAsVk4(string fileName)
        {
            Save(fileName, "VK4");
        }

        public void SaveAsVk6(string fileName)
        {
            Save(fileName, "VK6");
        }

        public void SaveAsVk7(string fileName)
        {
            Save(fileName, "VK7");
        }

        private void Save(string fileName, string format)
        {
            var scan = _scan;
            if (scan == null || _device.AsyncOperation.GetIsRunning())
            {
                throw new NotActivateException();
            }
            scan.Save(fileName, format);
        }

        public Bitmap Get2DFocusSynthesisImage()
        {
            return Measured(_focusSynthesis).ColorBitmap();
        }

        public Bitmap GetHdrSnapshotImage()
        {
            return Measured(_hdrSnapshot).ColorBitmap();
        }

        public PlaneAngleResultProxy GetPlaneAngle()
        {
            var planeAngle = Measured(_planeAngle);
            return new PlaneAngleResultProxy(planeAngle.XAngleDegree, planeAngle.YAngleDegree);
        }

        /// <summary>
        /// Fits the film thickness, 0 to 5000 nm, that makes the theoretical reflectance of the set
        /// layer on the set base closest to the measured spectrum. The fit rate is 1 less the
        /// relative root-mean-square difference.
        /// </summary>
        public SpectrumFilmThicknessResultProxy GetSpectrumFilmThicknessResult()
        {
            double[] measured;
            Frame image;
            lock (_sync)
            {
                measured = Measured(_spectrum);
                image = _spectrumImage;
            }
            var parameter = _device.MeasureParameter.Parameter;
            var layer = Specimen.Materials[parameter.SpectralLayer];
            var material = Specimen.Materials[parameter.SpectralBaseMaterial];
            var waveLengths = Specimen.WaveLengths();
            Func<double, double[]> theory = thickness => waveLengths.Select(w => Specimen.FilmReflectance(layer, material, thickness, w)).ToArray();
            Func<double[], double> error = curve => curve.Zip(measured, (t, m) => (t - m) * (t - m)).Sum();
            var best = Enumerable.Range(0, 5001).Select(thickness => (double)thickness).OrderBy(thickness => error(theory(thickness))).First();
            var theoretical = theory(best);
            var fitRate = Math.Max(0.0, 1.0 - Math.Sqrt(error(theoretical) / Math.Max(1e-12, measured.Sum(m => m * m))));
            return new SpectrumFilmThicknessResultProxy(image.ColorBitmap(), waveLengths, (double[])measured.Clone(), Specimen.WaveLengths(), theoretical, best, fitRate);
        }

        /// <summary>
        /// Palettes 0 to 15; values outside are taken as the nearest end.
        /// </summary>
        public void SetHeightColorPalette(int index)
        {
            _palette = Math.Max(0, Math.Min(15, index));
        }

        public double GetLengthPerPixelInMicroMeter()
        {
            return Scan.LengthPerPixel;
        }

        /// <summary>
        /// Chooses the layer and base that the measured spectrum is evaluated with.
        /// </summary>
        public void SetSpectralLayer(string layer, string baseMaterial)
        {
            Measured(_spectrum);
            _device.MeasureParameter.SetSpectralLayer(layer, baseMaterial);
        }
    }
}
