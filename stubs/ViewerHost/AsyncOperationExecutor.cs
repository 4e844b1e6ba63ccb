// Stand-in for the host viewer program and its microscope: the operations that run in the background.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.Range;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace ViewerHost
{
    /// <summary>
    /// Runs one operation at a time on a background task and returns at once; a second start while
    /// one runs is refused as unavailable. Each operation works on the state at its start and ends
    /// with an ErrorCode, which HasLastError and GetLastError report.
    /// </summary>
    public class AsyncOperationExecutor : IAsyncOperationExecutor
    {
        private const int MaxStitchingTiles = 16;

        private readonly RemoteOperationControlService _device;
        private readonly object _sync = new object();
        private Task _task = Task.FromResult(0);
        private CancellationTokenSource _cancellation = new CancellationTokenSource();
        private volatile bool _processObtainedData;
        private ErrorCode _lastError = ErrorCode.None;

        public AsyncOperationExecutor(RemoteOperationControlService device)
        {
            _device = device;
        }

        private void Start(Func<Optics, CancellationToken, ErrorCode> operation)
        {
            lock (_sync)
            {
                if (!_task.IsCompleted)
                {
                    throw new UnavailableException();
                }
                var optics = _device.CurrentOptics();
                _cancellation = new CancellationTokenSource();
                _processObtainedData = false;
                _lastError = ErrorCode.None;
                var token = _cancellation.Token;
                _task = Task.Run(() =>
                {
                    try
                    {
                        _lastError = operation(optics, token);
                    }
                    catch (Exception)
                    {
                        _lastError = ErrorCode.Fail;
                    }
                });
            }
        }

        #region Control

        /// <summary>
        /// Ends the running operation and returns when it has ended; a cancelled scan leaves no result.
        /// </summary>
        public void Cancel()
        {
            _cancellation.Cancel();
            _task.Wait();
        }

        public bool GetIsRunning()
        {
            return !_task.IsCompleted;
        }

        /// <summary>
        /// Ends a running scan; with processingObrainedData it still measures what the scan reached.
        /// </summary>
        public void StopMeasurement(bool processingObrainedData)
        {
            _processObtainedData = processingObrainedData;
            Cancel();
        }

        public bool HasLastError()
        {
            return _lastError != ErrorCode.None;
        }

        public ErrorCode GetLastError()
        {
            return _lastError;
        }

        #endregion

        #region Focus, range and gain

        public void ExecuteCameraAutoFocus()
        {
            Start((optics, token) => Focus(optics, 0.0));
        }

        public void ExecuteLaserAutoFocus()
        {
            Start((optics, token) => Focus(optics, optics.Lens.CameraAndLaserGapInMicroMeter * 1000.0));
        }

        /// <summary>
        /// Moves Z to where the centre of the view is in focus; with nothing under the lens it fails.
        /// </summary>
        private ErrorCode Focus(Optics optics, double gap)
        {
            if (!Specimen.Covers(optics.X, optics.Y))
            {
                return ErrorCode.AutoFocusFail;
            }
            var position = (int)(Specimen.Height(optics.X, optics.Y) + gap);
            _device.ZStage.Position = position;
            _device.MeasureParameter.SetZStagePosition(position);
            return ErrorCode.None;
        }

        /// <summary>
        /// Sets the scan range to the lowest and highest surface in view, widened by the depth of field.
        /// </summary>
        public void ExecuteLaserAutoRangeSetting()
        {
            Start((optics, token) =>
            {
                var frame = Frame.Capture(optics, optics.LaserSize, true, true, false);
                var found = Enumerable.Range(0, frame.Heights.Length).Where(index => frame.Lights[index] > 0)
                    .Select(index => frame.ZeroHeight + frame.Heights[index] / optics.Parameter.ZCalibrationFactor).ToArray();
                if (found.Length == 0)
                {
                    return ErrorCode.AutoZRangeFailure;
                }
                _device.MeasureParameter.SetUpperPosition((int)Math.Max(ZStageAbsoluteRange.Min, found.Min() - optics.DepthOfField));
                _device.MeasureParameter.SetLowerPosition((int)Math.Min(ZStageAbsoluteRange.Max, found.Max() + optics.DepthOfField));
                return ErrorCode.None;
            });
        }

        /// <summary>
        /// Sets laser gain 1 so that the brightest point in view gives 90 % of full scale.
        /// </summary>
        public void ExecuteLaserAutoGain()
        {
            Start((optics, token) =>
            {
                var frame = Frame.Capture(optics, optics.LaserSize, true, true, false);
                if (frame.Brightest <= 0.0)
                {
                    return ErrorCode.Fail;
                }
                _device.MeasureParameter.SetLaserGain1((int)(0.9 * 10000.0 / (frame.Brightest * Optics.Transmission(optics.Parameter.NdFilter))));
                return ErrorCode.None;
            });
        }

        /// <summary>
        /// Sets the camera's manual exposure so that the brightest point in view gives 90 % of full
        /// scale under the present light.
        /// </summary>
        public void ExecuteInterferometryAutoGain()
        {
            Start((optics, token) =>
            {
                var frame = Frame.Capture(optics, optics.CameraSize, 1.0, 1.0, true, false);
                if (frame.Brightest <= 0.0 || optics.Illumination <= 0.0)
                {
                    return ErrorCode.Fail;
                }
                var exposure = 0.9 * 2000.0 / (frame.Brightest * optics.Illumination * 0.8 * Math.Pow(10.0, optics.Parameter.DigitalGain / 20.0));
                _device.MeasureParameter.SetCameraManualExposure(Math.Max(CameraManualExposureRange.Min, Math.Min(CameraManualExposureRange.Max, exposure)));
                return ErrorCode.None;
            });
        }

        #endregion

        #region Measurements

        public void ExecuteScan()
        {
            Start(Scan);
        }

        /// <summary>
        /// Drives Z through the scan range, one step per millisecond, then measures the view in the
        /// scan mode's data size; Z returns to where it was.
        /// </summary>
        private ErrorCode Scan(Optics optics, CancellationToken token)
        {
            var parameter = optics.Parameter;
            var start = Math.Min(parameter.UpperPosition, parameter.LowerPosition);
            var steps = Math.Max(1L, (long)(Math.Abs((long)parameter.LowerPosition - parameter.UpperPosition) / optics.ZStep));
            var reached = start;
            for (var step = 0L; step < steps && !token.IsCancellationRequested; step++)
            {
                reached = (int)(start + step * optics.ZStep);
                _device.ZStage.Position = reached;
                Thread.Sleep(1);
            }
            _device.ZStage.Position = optics.Z;
            if (token.IsCancellationRequested && !_processObtainedData)
            {
                return ErrorCode.None;
            }
            var frame = Frame.Capture(optics, optics.DataSize, parameter.ScanMode == ScanMode.LaserConfocal, true,
                parameter.MeasurementMode == MeasurementMode.FilmThickness);
            if (token.IsCancellationRequested)
            {
                frame.ForgetBeyond(reached, parameter.ZCalibrationFactor);
            }
            if (parameter.ScanMode == ScanMode.FocusVariation ? parameter.NoiseToHeightZeroFilterForCameraEnabled
                : parameter.ScanMode == ScanMode.LaserConfocal ? parameter.NoiseToHeightZeroFilterForLaserEnabled
                : parameter.NoiseToHeightZeroFilterForInterferometryEnabled)
            {
                frame.ZeroNoisyHeights();
            }
            _device.MeasuredData.PublishScan(frame, Conditions(parameter));
            return ErrorCode.None;
        }

        /// <summary>
        /// The conditions a result was measured with: WDR is the double scan with gain and ND filter 2.
        /// </summary>
        private static MeasurementParameterProxy Conditions(RemoteOperationMeasurementParameter parameter)
        {
            return new MeasurementParameterProxy()
            {
                WdrIsApplied = parameter.DoubleScanEnabled != DoubleScanEnabled.Off,
                WdrGain = parameter.LaserGain2,
                WdrLaserNdFilter = parameter.NdFilter2,
                AppliedRpdPreference = parameter.RpdPreference == RpdPreference.Speed ? AppliedRpdPreference.Speed : AppliedRpdPreference.Quality
            };
        }

        /// <summary>
        /// A camera image with every point in focus.
        /// </summary>
        public void Start2DFocusSynthesis()
        {
            Start((optics, token) =>
            {
                _device.MeasuredData.PublishFocusSynthesis(Frame.Capture(optics, optics.CameraSize, false, true, false));
                return ErrorCode.None;
            });
        }

        /// <summary>
        /// A camera image at the present focus whose exposure is set so that the brightest point just
        /// does not saturate.
        /// </summary>
        public void StartHdrSnapshot()
        {
            Start((optics, token) =>
            {
                var probe = Frame.Capture(optics, optics.CameraSize, 1.0, 1.0, false, false);
                if (probe.Brightest <= 0.0)
                {
                    return ErrorCode.Fail;
                }
                _device.MeasuredData.PublishHdrSnapshot(Frame.Capture(optics, optics.CameraSize, 1.0, 1.0 / probe.Brightest, false, false));
                return ErrorCode.None;
            });
        }

        /// <summary>
        /// Measures the view and fits a plane to it.
        /// </summary>
        public void EstimatePlaneAngle()
        {
            Start((optics, token) =>
            {
                var planeAngle = Frame.Capture(optics, optics.DataSize, false, true, false).PlaneAngle();
                if (planeAngle == null)
                {
                    return ErrorCode.Fail;
                }
                _device.MeasuredData.PublishPlaneAngle(planeAngle);
                return ErrorCode.None;
            });
        }

        /// <summary>
        /// Measures the reflectance spectrum at the centre of the view with the camera image around it.
        /// </summary>
        public void ExecuteSpectrumFilmThicknessScan()
        {
            Start((optics, token) =>
            {
                if (!Specimen.Covers(optics.X, optics.Y))
                {
                    return ErrorCode.Fail;
                }
                var thickness = Specimen.FilmThickness(optics.X, optics.Y);
                var layer = Specimen.Materials[Specimen.FilmLayer];
                var material = Specimen.Materials[Specimen.FilmBase];
                var reflectance = Specimen.WaveLengths().Select(waveLength => Specimen.FilmReflectance(layer, material, thickness, waveLength)).ToArray();
                _device.MeasuredData.PublishSpectrum(reflectance, Frame.Capture(optics, new Size(64, 48), false, false, false));
                return ErrorCode.None;
            });
        }

        /// <summary>
        /// Measures tile by tile the area from the stage position to the stitching position, moving
        /// the stage, and writes the joined result as a measurement file; it becomes the last result.
        /// </summary>
        public void ExecuteStitching(string stitchedFileName)
        {
            var optics = _device.CurrentOptics();
            if (!optics.Parameter.StitchingEnabled)
            {
                throw new ErrorStitchException();
            }
            var start = _device.XyStage.GetXyStagePosition();
            var size = optics.DataSize;
            var field = new SizeF((float)(size.Width * optics.LengthPerPixel(size)), (float)(size.Height * optics.LengthPerPixel(size)));
            var columns = (int)Math.Ceiling(Math.Abs(optics.Parameter.XPosition - start.X) / field.Width) + 1;
            var rows = (int)Math.Ceiling(Math.Abs(optics.Parameter.YPosition - start.Y) / field.Height) + 1;
            if (columns * rows > MaxStitchingTiles)
            {
                throw new OverMaxStepCountException();
            }
            Start((first, token) =>
            {
                var joined = Frame.Assemble(new Size(size.Width * columns, size.Height * rows), first.LengthPerPixel(size), first.Parameter.UpperPosition);
                for (var tile = 0; tile < columns * rows && !token.IsCancellationRequested; tile++)
                {
                    _device.XyStage.MoveXyStagePosition(new XyStagePositionProxy()
                    {
                        X = start.X + Math.Sign(first.Parameter.XPosition - start.X) * field.Width * (tile % columns),
                        Y = start.Y + Math.Sign(first.Parameter.YPosition - start.Y) * field.Height * (tile / columns)
                    });
                    var frame = Frame.Capture(_device.CurrentOptics(), size, first.Parameter.ScanMode == ScanMode.LaserConfocal, true, false);
                    for (var row = 0; row < size.Height; row++)
                    {
                        var target = ((tile / columns) * size.Height + row) * joined.Size.Width + (tile % columns) * size.Width;
                        Array.Copy(frame.Heights, row * size.Width, joined.Heights, target, size.Width);
                        Array.Copy(frame.Lights, row * size.Width, joined.Lights, target, size.Width);
                        Array.Copy(frame.Colors, row * size.Width, joined.Colors, target, size.Width);
                    }
                }
                _device.XyStage.MoveXyStagePosition(start);
                if (token.IsCancellationRequested)
                {
                    return ErrorCode.None;
                }
                joined.Save(stitchedFileName, "VK7");
                _device.MeasuredData.PublishScan(joined, Conditions(first.Parameter));
                return ErrorCode.None;
            });
        }

        #endregion

        #region Teaching analysis

        public void ExecuteTeachingAnalysisOld(string scanResultFolderPath, string[] templateFilePaths,
            bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage,
            bool outputProfileToCsv)
        {
            ExecuteTeachingAnalysis(scanResultFolderPath, templateFilePaths, excelFileFormatEnabled, excelFilePath,
                downDirection, outputImage, outputProfileToCsv, CultureInfo.CurrentUICulture.Name);
        }

        public void ExecuteTeachingAnalysis(string scanResultFolderPath, string[] templateFilePaths,
            bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage,
            bool outputProfileToCsv, string language)
        {
            Start((optics, token) => Teach(scanResultFolderPath, templateFilePaths, downDirection, outputImage, outputProfileToCsv,
                excelFileFormatEnabled ? excelFilePath : null, '\t', language));
        }

        /// <summary>
        /// Writes the results as TeachingResult.csv in the scan result folder.
        /// </summary>
        public void ExecuteTeachingAnalysisToCsv(string scanResultFolderPath, string[] templateFilePaths,
            bool outputProfileToCsv, string language)
        {
            Start((optics, token) => Teach(scanResultFolderPath, templateFilePaths, true, false, outputProfileToCsv,
                Path.Combine(scanResultFolderPath ?? string.Empty, "TeachingResult.csv"), ',', language));
        }

        /// <summary>
        /// Compares the reflectance profile (the mean light of each row, top down or bottom up) of
        /// every measurement file in the folder with those of the templates, and writes for each file
        /// the closest template and how close it is, 1 being equal. A missing folder, template or
        /// measurement file fails the analysis.
        /// </summary>
        private ErrorCode Teach(string folder, string[] templatePaths, bool downDirection, bool outputImage, bool outputProfileToCsv,
            string resultPath, char separator, string language)
        {
            try
            {
                var scans = Directory.GetFiles(folder).Where(path => new[] { ".vk4", ".vk6", ".vk7" }.Contains(Path.GetExtension(path).ToLowerInvariant())).ToArray();
                if (scans.Length == 0 || templatePaths == null || templatePaths.Length == 0)
                {
                    return ErrorCode.FailTeachingAnalysis;
                }
                var templates = templatePaths.Select(path => Profile(Frame.Load(path), downDirection)).ToArray();
                var japanese = (language ?? string.Empty).StartsWith("ja", StringComparison.OrdinalIgnoreCase);
                var lines = new[] { string.Join(separator.ToString(), japanese ? new[] { "ファイル", "テンプレート", "一致度" } : new[] { "File", "Template", "Similarity" }) }.ToList();
                foreach (var scan in scans)
                {
                    var profile = Profile(Frame.Load(scan), downDirection);
                    var similarities = templates.Select(template => 1.0 - template.Zip(profile, (t, p) => Math.Abs(t - p)).Average()).ToArray();
                    var best = Array.IndexOf(similarities, similarities.Max());
                    lines.Add(string.Join(separator.ToString(), Path.GetFileName(scan), Path.GetFileName(templatePaths[best]),
                        similarities[best].ToString("0.000", CultureInfo.InvariantCulture)));
                    var output = Path.Combine(folder, Path.GetFileNameWithoutExtension(scan) + "_profile");
                    if (outputProfileToCsv)
                    {
                        File.WriteAllLines(output + ".csv", profile.Select((value, index) => index + "," + value.ToString("0.0000", CultureInfo.InvariantCulture)));
                    }
                    if (outputImage)
                    {
                        DrawProfile(profile, output + ".png");
                    }
                }
                if (resultPath != null)
                {
                    File.WriteAllLines(resultPath, lines);
                }
                return ErrorCode.None;
            }
            catch (Exception)
            {
                return ErrorCode.FailTeachingAnalysis;
            }
        }

        /// <summary>
        /// The mean light of the rows, as a share of full scale, at 100 evenly spaced rows.
        /// </summary>
        private static double[] Profile(Frame frame, bool downDirection)
        {
            var width = frame.Size.Width;
            var profile = Enumerable.Range(0, 100)
                .Select(point => point * frame.Size.Height / 100)
                .Select(row => Enumerable.Range(row * width, width).Average(index => frame.Lights[index]) / 65535.0).ToArray();
            return downDirection ? profile : profile.Reverse().ToArray();
        }

        private static void DrawProfile(double[] profile, string fileName)
        {
            using (var bitmap = new Bitmap(400, 200))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.DrawLines(Pens.Black, profile.Select((value, index) => new PointF(index * 4.0f, (float)(195.0 - value * 190.0))).ToArray());
                DeviceFile.WriteImage(fileName, bitmap);
            }
        }

        #endregion
    }
}
