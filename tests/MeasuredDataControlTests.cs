/*
 * Checks what the data control reports after scans and asynchronous jobs on a fresh Viewer per
 * test. This covers sizes, the conditions a scan ran with, bitmaps, raw layer arrays, thickness
 * data, saved files and job results. Scans go through _viewer.Scan. Jobs started through
 * _viewer.Async are followed by _viewer.Wait before their results are read. Every bitmap and
 * spectrum result read here is disposed by a using block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Xunit;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// Owns one Viewer per test. _data is taken from it in the constructor and is not disposed on
    /// its own.
    /// </summary>
    public class MeasuredDataControlTests : IDisposable
    {
        /// <summary>
        /// Gives the five bitmap getters one delegate type with an out parameter, so they can be
        /// looped over in one array.
        /// </summary>
        private delegate VK_Result BitmapGetter(out Bitmap bitmap);

        private readonly Viewer _viewer = new Viewer();
        private readonly MeasuredDataControl _data;

        public MeasuredDataControlTests()
        {
            _data = _viewer.Data;
        }

        public void Dispose()
        {
            _viewer.Dispose();
        }

        [Fact]
        public void ReportsTheDataSizeAndTheConditionsOfTheScan()
        {
            // The scan conditions are set before scanning, then double scan is switched off again.
            // WDR is still expected to be applied, so the result parameter describes the finished
            // scan, not the current settings.
            Ok(_viewer.Parameters.SetDoubleScanMode(DoubleScanEnabled.OnAutoBrightness));
            Ok(_viewer.Parameters.SetLaserGain2(6500));
            Ok(_viewer.Parameters.SetRpdPreference(RpdPreference.Speed));
            _viewer.Scan();
            Ok(_viewer.Parameters.SetDoubleScanMode(DoubleScanEnabled.Off));
            Size size;
            MeasurementParameter parameter;

            Ok(_data.GetDataSize(out size));
            Ok(_data.GetMeasurementResultParameter(out parameter));

            Assert.Equal(new Size(1024, 64), size);
            Assert.True(parameter.WdrIsApplied);
            // WdrGain reports the second laser gain written before the scan, 6500.
            Assert.Equal(6500, parameter.WdrGain);
            Assert.Equal(AppliedRpdPreference.Speed, parameter.AppliedRpdPreference);
        }

        [Fact]
        public void GivesTheBitmapsOfTheScan()
        {
            _viewer.Scan();
            foreach (var getter in new BitmapGetter[] { _data.GetLaserColorBitmap, _data.GetLaserBitmap, _data.GetHeightBitmap, _data.GetColorBitmap, _data.GetCDicBitmap })
            {
                Bitmap bitmap;
                Ok(getter(out bitmap));
                // Each bitmap is disposed at the end of its own iteration, after its size is
                // checked.
                using (bitmap)
                {
                    Assert.Equal(new Size(1024, 64), bitmap.Size);
                }
            }
        }

        [Fact]
        public void GivesTheLayerDataOfTheScan()
        {
            _viewer.Scan();
            int[] heights;
            ushort[] light;
            int zeroHeight;

            Ok(_data.GetHeightData(0, out heights));
            Ok(_data.GetLightData(0, out light));
            Ok(_data.GetZeroHeight(out zeroHeight));

            // Both arrays hold one value per pixel: 1024 * 64 = 65536 entries.
            Assert.Equal(1024 * 64, heights.Length);
            Assert.Equal(1024 * 64, light.Length);
            // More than one distinct height and a non-zero brightness show the arrays hold varying
            // data rather than a single filled value.
            Assert.True(heights.Distinct().Count() > 1);
            Assert.True(light.Max() > 0);
            Assert.Equal(10000000, zeroHeight);
        }

        [Fact]
        public void GivesTheThicknessDataOfAFilmThicknessScan()
        {
            // The mode is set before the scan whose thickness data is read below.
            Ok(_viewer.Parameters.SetMeasurementMode(MeasurementMode.FilmThickness));
            _viewer.Scan();
            Size lightSize, heightSize;
            ushort[] light;
            int[] thickness, baseHeights;

            Ok(_data.GetThicknessLightDataSize(out lightSize));
            Ok(_data.GetThicknessLightData(out light));
            Ok(_data.GetThicknessHeightDataSize(out heightSize));
            Ok(_data.GetThicknessHeightData(out thickness));
            // Layer 1 of the height data must have the same length as the thickness array.
            Ok(_data.GetHeightData(1, out baseHeights));

            // Each thickness array is checked against its own reported size, width times height.
            Assert.Equal(lightSize.Width * lightSize.Height, light.Length);
            Assert.Equal(heightSize.Width * heightSize.Height, thickness.Length);
            Assert.Equal(baseHeights.Length, thickness.Length);
            Assert.InRange(thickness.Average(), 800.0, 900.0);
        }

        [Fact]
        public void SavesTheScanInTheThreeFormats()
        {
            _viewer.Scan();

            Ok(_data.SaveAsVk4(_viewer.File("scan.vk4")));
            Ok(_data.SaveAsVk6(_viewer.File("scan.vk6")));
            Ok(_data.SaveAsVk7(_viewer.File("scan.vk7")));

            foreach (var name in new[] { "scan.vk4", "scan.vk6", "scan.vk7" })
            {
                // Each saved file must be larger than 65536 bytes, more than one byte for each of
                // the 1024 x 64 pixels.
                Assert.True(new FileInfo(_viewer.File(name)).Length > 1024 * 64);
            }
        }

        [Fact]
        public void GivesTheFocusSynthesisAndHdrImages()
        {
            Bitmap focus, hdr;
            // Each job is awaited before the next one starts and before any image is read.
            Ok(_viewer.Async.Start2DFocusSynthesis());
            _viewer.Wait();
            Ok(_viewer.Async.StartHdrSnapshot());
            _viewer.Wait();

            Ok(_data.Get2DFocusSynthesisImage(out focus));
            Ok(_data.GetHdrSnapshotImage(out hdr));

            using (focus)
            using (hdr)
            {
                Assert.Equal(new Size(1024, 768), focus.Size);
                Assert.Equal(new Size(1024, 768), hdr.Size);
            }
        }

        /// <summary>
        /// The specimen is tilted 0.5 degrees about Y and 0.2 degrees about X; the two angles stay apart.
        /// </summary>
        [Fact]
        public void GivesThePlaneAngleOfTheSpecimen()
        {
            PlaneAngleResult angle;
            Ok(_viewer.Async.EstimatePlaneAngle());
            _viewer.Wait();

            Ok(_data.GetPlaneAngle(out angle));

            // XAngleDegree carries the 0.5-degree tilt about Y, and YAngleDegree carries the
            // 0.2-degree tilt about X. Each range is 0.1 either side of its angle and the two do
            // not overlap, so swapped angles fail.
            Assert.InRange(angle.XAngleDegree, 0.4, 0.6);
            Assert.InRange(angle.YAngleDegree, 0.1, 0.3);
        }

        [Fact]
        public void GivesTheSpectrumResultForTheChosenLayers()
        {
            SpectrumFilmThicknessResult result, other;
            Ok(_viewer.Async.ExecuteSpectrumFilmThicknessScan());
            _viewer.Wait();

            Ok(_data.GetSpectrumFilmThicknessResult(out result));
            // Choosing other layers after the job changes the next result read: its fit rate must
            // drop below the first one.
            Ok(_viewer.Parameters.SetSpectralLayer("Si3N4", "Si"));
            Ok(_data.GetSpectrumFilmThicknessResult(out other));

            using (result)
            using (other)
            {
                Assert.NotNull(result.GetColorBitmap());
                // The measured wavelengths and the theoretical reflectance must have the same
                // number of points.
                Assert.Equal(result.GetMeasureGraphWaveLength().Length, result.GetTheoreticalGraphReflectance().Length);
                Assert.InRange(result.GetThickness(), 845.0, 855.0);
                Assert.True(result.GetFitRate() > 0.99);
                Assert.True(other.GetFitRate() < result.GetFitRate());

                // Equal results hash alike, whatever bitmap they hold, none included.
                var copy = new SpectrumFilmThicknessResult(null, result.GetMeasureGraphWaveLength(), result.GetMeasureGraphReflectance(),
                    result.GetTheoreticalGraphWaveLength(), result.GetTheoreticalGraphReflectance(), result.GetThickness(), result.GetFitRate());
                Assert.Equal(result, copy);
                Assert.Equal(result.GetHashCode(), copy.GetHashCode());
            }
        }

        [Fact]
        public void ChangesThePaletteAndGivesTheLengthPerPixel()
        {
            _viewer.Scan();
            Bitmap before, after;
            double length;
            Ok(_data.GetHeightBitmap(out before));
            // Palette 8 recolours the height bitmap. The pixel at (512, 32), the centre of a 1024
            // x 64 image, must change colour.
            Ok(_data.SetHeightColorPalette(8));
            Ok(_data.GetHeightBitmap(out after));
            Ok(_data.GetLengthPerPixelInMicroMeter(out length));

            using (before)
            using (after)
            {
                Assert.NotEqual(before.GetPixel(512, 32), after.GetPixel(512, 32));
            }
            Assert.True(length > 0.0);
        }
    }
}
