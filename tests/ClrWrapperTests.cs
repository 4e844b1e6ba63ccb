/*
 * Drives each CLR wrapper over one simulated native device and checks both the CVK_RESULT of every
 * call and its visible effect. xUnit builds a new instance per test, so each test opens its own
 * device, hands that same handle to all ten wrappers, and closes it in Dispose. Effects are
 * observed through the helpers at the end: Capture grabs the screen bitmap, Complete polls an
 * asynchronous operation until it leaves the running state, and MeasureHeights runs a
 * measure-and-compare and reads the height map back through ReadHeights. Stage tests call
 * Initialize first, since both stages refuse moves before it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using RemoteOperation.Client;
using RemoteOperation.Clr;
using Xunit;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// The wrappers of 003 over one simulated device of the native client stand-in, as a program
    /// creates them: each wrapper receives the device's native handle.
    /// </summary>
    public class ClrWrapperTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so the handle exists when the
        /// wrappers are built from it.
        /// </summary>
        private readonly IntPtr _device = SimulatedDevice.Open();
        private readonly ZStageClr _zStage;
        private readonly XyStageClr _xyStage;
        private readonly LensClr _lens;
        private readonly LensInformationClr _lensInformation;
        private readonly LightControlClr _light;
        private readonly LightImageConverterClr _converter;
        private readonly ImageViewControlClr _imageView;
        private readonly MeasureParameterControlClr _measureParameter;
        private readonly MeasuredDataControlClr _measuredData;
        private readonly AsyncOperationServiceClr _async;

        public ClrWrapperTests()
        {
            _zStage = new ZStageClr(_device);
            _xyStage = new XyStageClr(_device);
            _lens = new LensClr(_device);
            _lensInformation = new LensInformationClr(_device);
            _light = new LightControlClr(_device);
            _converter = new LightImageConverterClr(_device);
            _imageView = new ImageViewControlClr(_device);
            _measureParameter = new MeasureParameterControlClr(_device);
            _measuredData = new MeasuredDataControlClr(_device);
            _async = new AsyncOperationServiceClr(_device);
        }

        /// <summary>
        /// EveryCallOnAClosedDeviceIsNg closes the device itself before this runs.
        /// </summary>
        public void Dispose() => SimulatedDevice.Close(_device);

        [Fact]
        public void ZStageMovesFromTheOriginAndRecoversFromItsLimit()
        {
            // Before Initialize the Z stage refuses even a small move.
            Assert.Equal(CVK_RESULT.RESULT_NG, _zStage.MovePosition(10));
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.Initialize());
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.MovePosition(123.5));
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.GetPosition(out double z));
            Assert.Equal(123.5, z);

            // 1e9 is out of range; after that limit error even the in-range move of 10 fails until
            // Recover.
            Assert.Equal(CVK_RESULT.RESULT_NG, _zStage.MovePosition(1e9));
            Assert.Equal(CVK_RESULT.RESULT_NG, _zStage.MovePosition(10));
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.Recover());
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.MoveOrigin());
            _zStage.GetPosition(out z);
            Assert.Equal(0, z);
        }

        [Fact]
        public void XyStageMovesWhereTheSampleIsMeasured()
        {
            Assert.Equal(CVK_RESULT.RESULT_NG, _xyStage.MoveOrigin());
            Assert.Equal(CVK_RESULT.RESULT_OK, _xyStage.Initialize());
            // The heights at the origin are the reference: moving away must change them and coming
            // back must reproduce them exactly, so the simulated measurement depends only on the
            // stage position.
            int[] atOrigin = MeasureHeights();

            Assert.Equal(CVK_RESULT.RESULT_OK, _xyStage.MovePosition(2000, -1000));
            Assert.NotEqual(atOrigin, MeasureHeights());
            // Same limit pattern as the Z stage: an out-of-range move gives NG and Recover is
            // called before the next move.
            Assert.Equal(CVK_RESULT.RESULT_NG, _xyStage.MovePosition(1e9, 0));
            Assert.Equal(CVK_RESULT.RESULT_OK, _xyStage.Recover());
            Assert.Equal(CVK_RESULT.RESULT_OK, _xyStage.MoveOrigin());
            Assert.Equal(atOrigin, MeasureHeights());
        }

        [Fact]
        public void LensColorModeColorsTheCapturedScreen()
        {
            Assert.Equal(CVK_RESULT.RESULT_OK, _lens.SetColorMode(LensColorMode._LensColorMode_Monochrome));
            // Pixel (0, 0) of a full capture is sampled: monochrome must give equal R, G and B,
            // colour a pixel whose red and blue differ.
            Color gray = Capture().GetPixel(0, 0);
            Assert.True(gray.R == gray.G && gray.G == gray.B);

            Assert.Equal(CVK_RESULT.RESULT_OK, _lens.SetColorMode(LensColorMode._LensColorMode_Color));
            Color color = Capture().GetPixel(0, 0);
            Assert.NotEqual(color.R, color.B);
            // The cast value 7 is rejected with RESULT_NG.
            Assert.Equal(CVK_RESULT.RESULT_NG, _lens.SetColorMode((LensColorMode)7));
        }

        [Fact]
        public void LensInformationSetsTemporaryParametersUntilCleared()
        {
            // Heights in the default state, before any temporary parameter is set.
            int[] downward = MeasureHeights();
            Assert.Equal(CVK_RESULT.RESULT_OK, _lensInformation.SetLensMode(LensMode._LensMode_RealTime));
            Assert.Equal(CVK_RESULT.RESULT_OK, _lensInformation.SetShootingDirection(MountingDirection._MountingDirection_Upward));
            int[] upward = MeasureHeights();
            string realTime = _measuredData.LensModeComment;

            // Shooting upward mirrors the height map: each upward height is the negation of the
            // downward one at the same index.
            Assert.Equal(downward.Select(h => -h), upward);
            // ClearTemporaryParameters undoes both settings: heights match the first map again and
            // the lens mode comment is no longer the real-time one.
            Assert.Equal(CVK_RESULT.RESULT_OK, _lensInformation.ClearTemporaryParameters());
            Assert.Equal(downward, MeasureHeights());
            Assert.NotEqual(realTime, _measuredData.LensModeComment);
            Assert.Equal(CVK_RESULT.RESULT_NG, _lensInformation.SetLensMode((LensMode)9));
        }

        [Fact]
        public void LightPowersSetTheBrightnessOfTheScreen()
        {
            // With lens power fixed at 10, only the ring light changes between the two captures;
            // the red channel of pixel (0, 0) serves as brightness.
            Assert.Equal(CVK_RESULT.RESULT_OK, _light.SetLensPower(10));
            Assert.Equal(CVK_RESULT.RESULT_OK, _light.SetRingLightPower(0));
            int dim = Capture().GetPixel(0, 0).R;
            Assert.Equal(CVK_RESULT.RESULT_OK, _light.SetRingLightPower(60));
            Assert.True(Capture().GetPixel(0, 0).R > dim);

            Assert.Equal(CVK_RESULT.RESULT_NG, _light.SetLensPower(101));
            // A wrapper over IntPtr.Zero reports NG instead of throwing, the same outcome as an
            // out-of-range power such as 101.
            Assert.Equal(CVK_RESULT.RESULT_NG, new LightControlClr(IntPtr.Zero).SetRingLightPower(10));
        }

        [Fact]
        public void LightImageConverterConvertsToFullColorAndMonochrome()
        {
            // Only pixel (0, 0) is set and checked.
            var source = new Bitmap(2, 1, PixelFormat.Format32bppArgb);
            source.SetPixel(0, 0, Color.FromArgb(255, 200, 40, 10));

            Assert.Equal(CVK_RESULT.RESULT_OK, _converter.ConvertBitmapToFullColorLight(source, out Bitmap color));
            // Full colour keeps the pixel unchanged; monochrome turns it into a grey with R = G =
            // B above zero, and a null source gives NG.
            Assert.Equal(Color.FromArgb(255, 200, 40, 10), color.GetPixel(0, 0));
            Assert.Equal(CVK_RESULT.RESULT_OK, _converter.ConvertBitmapToMonochromeLight(source, out Bitmap gray));
            Color pixel = gray.GetPixel(0, 0);
            Assert.True(pixel.R == pixel.G && pixel.G == pixel.B && pixel.R > 0);
            Assert.Equal(CVK_RESULT.RESULT_NG, _converter.ConvertBitmapToMonochromeLight(null, out gray));
        }

        [Fact]
        public void AFailedConversionIsNg()
        {
            // An 8 bpp indexed bitmap makes both conversions fail; the out bitmaps are then null,
            // not partial images.
            var palette = new Bitmap(2, 2, PixelFormat.Format8bppIndexed);

            Assert.Equal(CVK_RESULT.RESULT_NG, _converter.ConvertBitmapToFullColorLight(palette, out Bitmap color));
            Assert.Equal(CVK_RESULT.RESULT_NG, _converter.ConvertBitmapToMonochromeLight(palette, out Bitmap gray));
            Assert.Null(color);
            Assert.Null(gray);
        }

        [Fact]
        public void ImageViewCapturesTheScreenInItsLayout()
        {
            // The single layout is the reference: a 640 x 480 single capture would become 1280 x
            // 480 in Dual and 1280 x 960 in Quad.
            Size single = Capture().Size;
            Assert.Equal(CVK_RESULT.RESULT_OK, _imageView.SetLayoutMode(ImageViewMode._ImageViewMode_Dual));
            Assert.Equal(new Size(single.Width * 2, single.Height), Capture().Size);
            Assert.Equal(CVK_RESULT.RESULT_OK, _imageView.SetLayoutMode(ImageViewMode._ImageViewMode_Quad));
            Assert.Equal(new Size(single.Width * 2, single.Height * 2), Capture().Size);
        }

        [Fact]
        public void MeasureParametersApplyToTheNextMeasurement()
        {
            Assert.Equal(CVK_RESULT.RESULT_OK, _xyStage.Initialize());
            Assert.Equal(CVK_RESULT.RESULT_OK, _xyStage.MovePosition(3000, 3000));
            Assert.Equal(CVK_RESULT.RESULT_OK, _measureParameter.SetLensMagnification(10));
            int[] heights = MeasureHeights();
            // Doubling magnification from 10 to 20 must halve the X scan range; a range of 1000 at
            // 10x becomes 500 at 20x, compared after an integer division by 2.
            int scanRangeX = _measuredData.scanRangeX;

            Assert.Equal(CVK_RESULT.RESULT_OK, _measureParameter.SetLensMagnification(20));
            Assert.Equal(CVK_RESULT.RESULT_OK, _measureParameter.SetHeightCorrection(true));
            int[] corrected = MeasureHeights();
            Assert.Equal(scanRangeX / 2, _measuredData.scanRangeX);
            // Height correction shifts the map so its lowest point is 0, while the uncorrected
            // heights here are all above 0.
            Assert.Equal(0, corrected.Min());
            Assert.True(heights.Min() > 0);

            // Correction is switched off again before the upward check, which expects every height
            // below 0.
            Assert.Equal(CVK_RESULT.RESULT_OK, _measureParameter.SetHeightCorrection(false));
            Assert.Equal(CVK_RESULT.RESULT_OK, _measureParameter.SetMountingDirection(MountingDirection._MountingDirection_Upward));
            Assert.True(MeasureHeights().Max() < 0);

            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.Initialize());
            // Focus runs an autofocus and returns the Z it settles at; raising the lens height by
            // 500 must raise that Z by the same 500, compared to 6 decimal places.
            Assert.Equal(CVK_RESULT.RESULT_OK, _measureParameter.SetLensHeight(0));
            double focus = Focus();
            Assert.Equal(CVK_RESULT.RESULT_OK, _measureParameter.SetLensHeight(500));
            Assert.Equal(focus + 500, Focus(), 6);
            Assert.Equal(CVK_RESULT.RESULT_NG, _measureParameter.SetLensMagnification(0));
        }

        [Fact]
        public void MeasuredDataReadsTheMeasurementOfACompareProgram()
        {
            // A compare program as key=value lines in a temporary file, deleted in finally even
            // when an assertion inside fails.
            string program = Path.GetTempFileName();
            File.WriteAllLines(program, new[] { "comment=ring gauge", "cutLinesX=3", "cutLinesY=2", "interpolation=1", "tolerance=1" });
            try
            {
                // A fresh device has no measurement yet: no comment and zero layers.
                Assert.Null(_measuredData.userCommentText);
                Assert.Equal(0, _measuredData.layerCount);
                Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartMeasureAndCompare(true, program));
                // The compare outcome is read from the JSON data of the completed operation; with
                // this program it must be NG.
                Assert.Contains("\"result\":\"NG\"", Complete(PROGRESS_TYPE.PROGRESS_TYPE_MEASURE_AND_COMPARE));
            }
            finally
            {
                File.Delete(program);
            }

            // Each value of the program file reappears in the measured data, and caliperDefPath
            // holds the program's path.
            Assert.Equal("ring gauge", _measuredData.userCommentText);
            Assert.Equal(program, _measuredData.caliperDefPath);
            Assert.Equal(3, _measuredData.cutLineCountX);
            Assert.Equal(2, _measuredData.cutLineCountY);
            Assert.Equal(1, _measuredData.interpolationMethod);
            Assert.True(_measuredData.layerCount > 0 && _measuredData.pitchZ > 0 && _measuredData.scanRangeY > 0);
            Assert.StartsWith("Standard", _measuredData.LensModeComment);
            // executeTime must parse as a date within a minute of now, and filePath must lie in
            // directoryPath.
            Assert.True(DateTime.Now - DateTime.Parse(_measuredData.executeTime) < TimeSpan.FromMinutes(1));
            Assert.Equal(_measuredData.directoryPath, Path.GetDirectoryName(_measuredData.filePath));

            // The height map's span, maximum minus minimum, must equal scanRangeZ.
            int[] heights = ReadHeights((int)_measuredData.bmpWidth, (int)_measuredData.bmpHeight);
            Assert.Equal(_measuredData.scanRangeZ, heights.Max() - heights.Min());
            // The program file is deleted by now, so the same call returns NG.
            Assert.Equal(CVK_RESULT.RESULT_NG, _async.StartMeasureAndCompare(true, program));
        }

        [Fact]
        public void AFailedReadIsNg()
        {
            // No measurement has run on this device, so ReadPosition fails; the Internal variants
            // take the read delegate as an argument, and a delegate returning either
            // MeasurementResultNotExists or Fail makes them report RESULT_NG.
            Assert.Equal(CVK_RESULT.RESULT_NG, _measuredData.ReadPosition(new byte[16]));
            Assert.Equal(CVK_RESULT.RESULT_NG, _measuredData.ReadLayerShortArrayInternal(
                0, new ushort[1], (int layer, ref ushort[] data) => VK_Result.MeasurementResultNotExists));
            Assert.Equal(CVK_RESULT.RESULT_NG, _measuredData.ReadLayerIntArrayInternal(
                0, new int[1], (int layer, ref int[] data) => VK_Result.Fail));
        }

        [Fact]
        public void AsyncOperationRunsUntilCompletedOrCanceled()
        {
            // Only one operation runs at a time: StartFocus is refused while autofocus runs, and
            // the running autofocus gives no data yet.
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.Initialize());
            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartAutofocus());
            Assert.Equal(CVK_RESULT.RESULT_NG, _async.StartFocus());
            Assert.Equal(Progress._Progress_Running, _async.GetAsyncResult(PROGRESS_TYPE.PROGRESS_TYPE_AUTOFOCUS, out string data, out _));
            Assert.Null(data);
            Assert.Contains("\"z\":", Complete(PROGRESS_TYPE.PROGRESS_TYPE_AUTOFOCUS));

            // With the ring light at 28, auto light must complete with exactly lens power 50 and
            // brightness 128.
            Assert.Equal(CVK_RESULT.RESULT_OK, _light.SetRingLightPower(28));
            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartAutoLight());
            Assert.Equal("{\"lensPower\":50,\"brightness\":128}", Complete(PROGRESS_TYPE.PROGRESS_TYPE_AUTOLIGHT));

            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartAutoTune());
            // Cancelling turns the auto-tune into Failed with the error text "Canceled."; a second
            // cancel finds nothing running and gives NG.
            Assert.Equal(CVK_RESULT.RESULT_OK, _async.CancelAsyncOperation());
            Assert.Equal(Progress._Progress_Failed, _async.GetAsyncResult(PROGRESS_TYPE.PROGRESS_TYPE_AUTOTUNE, out data, out string error));
            Assert.Equal("Canceled.", error);
            Assert.Equal(CVK_RESULT.RESULT_NG, _async.CancelAsyncOperation());

            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.MovePosition(5000));
            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartFocus());
            // The first result read is discarded; the second must already report Failed with an
            // error text for the focus started at Z 5000.
            _async.GetAsyncResult(PROGRESS_TYPE.PROGRESS_TYPE_FOCUS, out data, out error);
            Assert.Equal(Progress._Progress_Failed, _async.GetAsyncResult(PROGRESS_TYPE.PROGRESS_TYPE_FOCUS, out data, out error));
            Assert.NotNull(error);
        }

        [Fact]
        public void EachProgressTypeReadsItsOwnOperation()
        {
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.Initialize());
            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartAutofocus());
            // While autofocus runs, a different progress type reports NotRunning with no data.
            Assert.Equal(Progress._Progress_NotRunning, _async.GetAsyncResult(PROGRESS_TYPE.PROGRESS_TYPE_AUTOLIGHT, out string data, out _));
            Assert.Null(data);
            string focus = Complete(PROGRESS_TYPE.PROGRESS_TYPE_AUTOFOCUS);

            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartAutoLight());
            Assert.NotEqual(focus, Complete(PROGRESS_TYPE.PROGRESS_TYPE_AUTOLIGHT));
            // After auto light completes, the autofocus result is still readable and unchanged, so
            // each type keeps its own last result.
            Assert.Equal(focus, Complete(PROGRESS_TYPE.PROGRESS_TYPE_AUTOFOCUS));
        }

        [Fact]
        public void EveryCallOnAClosedDeviceIsNg()
        {
            // The device is closed while the wrappers still hold its handle.
            SimulatedDevice.Close(_device);
            var source = new Bitmap(1, 1);

            // Each listed call must return RESULT_NG rather than throw.
            Assert.All(new Func<CVK_RESULT>[]
            {
                _zStage.Initialize, _zStage.Recover, _zStage.MoveOrigin, () => _zStage.MovePosition(1), () => _zStage.GetPosition(out _),
                _xyStage.Initialize, _xyStage.Recover, _xyStage.MoveOrigin, () => _xyStage.MovePosition(1, 1),
                () => _lens.SetColorMode(LensColorMode._LensColorMode_Color),
                () => _lensInformation.SetLensMode(LensMode._LensMode_Standard), _lensInformation.ClearTemporaryParameters,
                () => _lensInformation.SetShootingDirection(MountingDirection._MountingDirection_Downward),
                () => _light.SetLensPower(1), () => _light.SetRingLightPower(1),
                () => _imageView.CaptureScreen(out _), () => _imageView.SetLayoutMode(ImageViewMode._ImageViewMode_Single),
                () => _measureParameter.SetLensHeight(1), () => _measureParameter.SetLensMagnification(1),
                () => _measureParameter.SetMountingDirection(MountingDirection._MountingDirection_Downward), () => _measureParameter.SetHeightCorrection(true),
                () => _measuredData.ReadPosition(new byte[4]),
                () => _async.StartMeasureAndCompare(false, null), _async.StartAutofocus, _async.StartFocus, _async.StartAutoTune,
                _async.StartAutoLight, _async.CancelAsyncOperation,
            }, call => Assert.Equal(CVK_RESULT.RESULT_NG, call()));
            // GetAsyncResult returns a Progress rather than a CVK_RESULT, and on a closed device
            // it throws; Assert.Throws<Exception> requires exactly System.Exception, not a derived
            // type.
            Assert.Throws<Exception>(() => _async.GetAsyncResult(PROGRESS_TYPE.PROGRESS_TYPE_FOCUS, out _, out _));
        }

        private Bitmap Capture()
        {
            Assert.Equal(CVK_RESULT.RESULT_OK, _imageView.CaptureScreen(out Bitmap screen));
            return screen;
        }

        private string Complete(PROGRESS_TYPE type)
        {
            string data;
            Progress progress;
            // Spins with no delay and no time limit while the state is Running; any end state
            // other than Completed fails the test, and the data of that last read is returned.
            while ((progress = _async.GetAsyncResult(type, out data, out _)) == Progress._Progress_Running)
            {
            }
            Assert.Equal(Progress._Progress_Completed, progress);
            return data;
        }

        private double Focus()
        {
            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartAutofocus());
            Complete(PROGRESS_TYPE.PROGRESS_TYPE_AUTOFOCUS);
            Assert.Equal(CVK_RESULT.RESULT_OK, _zStage.GetPosition(out double z));
            return z;
        }

        private int[] MeasureHeights()
        {
            // false and null start a measurement without a compare program.
            Assert.Equal(CVK_RESULT.RESULT_OK, _async.StartMeasureAndCompare(false, null));
            Complete(PROGRESS_TYPE.PROGRESS_TYPE_MEASURE_AND_COMPARE);
            return ReadHeights((int)_measuredData.bmpWidth, (int)_measuredData.bmpHeight);
        }

        private int[] ReadHeights(int width, int height)
        {
            // Four bytes per height: a 3 x 2 map needs a 24-byte buffer and yields 6 ints.
            var data = new byte[width * height * sizeof(int)];
            Assert.Equal(CVK_RESULT.RESULT_OK, _measuredData.ReadPosition(data));
            var heights = new int[width * height];
            // Buffer.BlockCopy copies raw bytes, so the ints come out in the machine's byte order.
            Buffer.BlockCopy(data, 0, heights, 0, data.Length);
            return heights;
        }
    }
}
