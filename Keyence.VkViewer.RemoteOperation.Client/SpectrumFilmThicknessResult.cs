using System;
using System.Drawing;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Film-thickness analysis result. It owns its color bitmap and releases it on Dispose, and the
    /// getters return the stored references.
    /// </summary>
    public class SpectrumFilmThicknessResult : IDisposable
    {
        /// <summary>
        /// Color bitmap for film thickness analysis
        /// </summary>
        private readonly Bitmap _colorBitmap;

        /// <summary>
        /// A firm thickness analysis measurement of the array of the wavelength
        /// </summary>
        private readonly double[] _measureGraphWaveLength;

        /// <summary>
        /// Array of reflectance film thickness analysis measurements
        /// </summary>
        private readonly double[] _measureGraphReflectance;

        /// <summary>
        /// Analysis of film thickness of theoretical wavelength array
        /// </summary>
        private readonly double[] _theoreticalGraphWaveLength;

        /// <summary>
        /// Analysis of film thickness Array of theoretical reflectance
        /// </summary>
        private readonly double[] _theoreticalGraphReflectance;

        /// <summary>
        /// film thickness
        /// </summary>
        private readonly double _thickness;

        /// <summary>
        /// Film thickness of the matching rate
        /// </summary>
        private readonly double _fitRate;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="colorBitmap">Color bitmap for film thickness analysis</param>
        /// <param name="measureGraphWaveLength">A firm thickness analysis measurement of the array of the wavelength</param>
        /// <param name="measureGraphReflectance">Array of reflectance film thickness analysis measurements</param>
        /// <param name="theoreticalGraphWaveLength">Analysis of film thickness of theoretical wavelength array</param>
        /// <param name="theoreticalGraphReflectance">Analysis of film thickness Array of theoretical reflectance</param>
        /// <param name="thickness">film thickness</param>
        /// <param name="fitRate">Film thickness of the matching rate</param>
        public SpectrumFilmThicknessResult(Bitmap colorBitmap, double[] measureGraphWaveLength, double[] measureGraphReflectance,
                                           double[] theoreticalGraphWaveLength, double[] theoreticalGraphReflectance,
                                           double thickness, double fitRate)
        {
            _colorBitmap = colorBitmap;
            _measureGraphWaveLength = measureGraphWaveLength;
            _measureGraphReflectance = measureGraphReflectance;
            _theoreticalGraphWaveLength = theoreticalGraphWaveLength;
            _theoreticalGraphReflectance = theoreticalGraphReflectance;
            _thickness = thickness;
            _fitRate = fitRate;
        }

        public Bitmap GetColorBitmap()
        {
            // Returns the owned bitmap itself. Disposing it through this reference also
            // invalidates the copy held by this result.
            return _colorBitmap;
        }

        public double[] GetMeasureGraphWaveLength()
        {
            // The getters return the internal arrays, so changes a caller makes to them show up in
            // this result.
            return _measureGraphWaveLength;
        }

        public double[] GetMeasureGraphReflectance()
        {
            return _measureGraphReflectance;
        }

        public double[] GetTheoreticalGraphWaveLength()
        {
            return _theoreticalGraphWaveLength;
        }

        public double[] GetTheoreticalGraphReflectance()
        {
            return _theoreticalGraphReflectance;
        }

        public double GetThickness()
        {
            return _thickness;
        }

        public double GetFitRate()
        {
            return _fitRate;
        }

        protected bool Equals(SpectrumFilmThicknessResult other)
        {
            // The static object.Equals on arrays compares references, not contents, so two results
            // match only if they share the same array instances. The bitmap is not compared at
            // all.
            return Equals(_measureGraphWaveLength, other._measureGraphWaveLength)
                && Equals(_measureGraphReflectance, other._measureGraphReflectance)
                && Equals(_theoreticalGraphWaveLength, other._theoreticalGraphWaveLength)
                && Equals(_theoreticalGraphReflectance, other._theoreticalGraphReflectance)
                && _thickness.Equals(other._thickness)
                && _fitRate.Equals(other._fitRate);
        }

        public override bool Equals(object obj)
        {
            if(obj == null)
            {
                return false;
            }
            if(ReferenceEquals(this, obj))
            {
                return true;
            }
            if(obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((SpectrumFilmThicknessResult) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The bitmap is not hashed, as Equals does not compare it, so equal results holding
                // different bitmaps, or none, hash alike.
                int hashCode = _measureGraphWaveLength != null ? _measureGraphWaveLength.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (_measureGraphReflectance != null ? _measureGraphReflectance.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_theoreticalGraphWaveLength != null ? _theoreticalGraphWaveLength.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_theoreticalGraphReflectance != null ? _theoreticalGraphReflectance.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _thickness.GetHashCode();
                hashCode = (hashCode * 397) ^ _fitRate.GetHashCode();
                return hashCode;
            }
        }

        public void Dispose()
        {
            // The empty using block disposes the bitmap and does nothing when it is null. Calling
            // Dispose twice disposes the bitmap twice.
            using (_colorBitmap)
            {
            }
        }
    }
}
