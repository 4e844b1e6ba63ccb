/*
 * Drives the sample program's windows and controls against a fresh Viewer per test. It checks that
 * each one shows what was written to the device and, for some, that edits made in a window reach
 * the device. Settings are written first, then a form or control is created or initialized.
 * Handlers such as timer ticks and button clicks are named in Call, and controls are named in
 * Field. Tests that click through the main form set _screens.Answer to a callback that works on
 * the form it is given. The Screens collection makes xUnit run these tests one after another
 * rather than in parallel with each other.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using RemoteOperation.SampleApp.CSharp.View;
using Xunit;
using static RemoteOperation.Tests.Screens;
using static RemoteOperation.Tests.Viewer;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// Each screen of the sample program over the stand-in microscope: it shows what the device holds.
    /// </summary>
    [Collection("Screens")]
    public class ScreenTests : IDisposable
    {
        private readonly Viewer _viewer = new Viewer();
        private readonly Screens _screens = new Screens();

        public void Dispose()
        {
            _viewer.Dispose();
            _screens.Dispose();
        }

        [Fact]
        public void MainWindowLoadsTheDeviceOnConnect()
        {
            // Device values are written before the form exists, so what the controls show must
            // have been read from the device.
            Ok(_viewer.Parameters.SetZoom(OpticalZoom.Zoom30));
            Ok(_viewer.Parameters.SetScanMode(ScanMode.LaserConfocal));
            Ok(_viewer.Parameters.SetLaserPitch(LaserPitch.Pitch_05um));
            Ok(_viewer.Parameters.SetRpdPreference(RpdPreference.Speed));

            using (var form = new SampleForm(_viewer))
            {
                Call(form, "buttonConnect_Click");
                // Disconnecting right after connecting must leave the loaded values in the
                // controls checked below.
                Call(form, "buttonDisconnect_Click");

                Assert.Equal(OpticalZoom.Zoom30, Field<ComboBox>(form, "_comboBoxOpticalZoom").SelectedItem);
                Assert.True(Field<RadioButton>(form, "_radioButtonLaserConfocal").Checked);
                Assert.Equal(LaserPitch.Pitch_05um, Field<ComboBox>(Field<LaserConfocalForm>(form, "laserConfocalControl"), "ComboBoxLaserZPitch").SelectedItem);
                Assert.Equal(RpdPreference.Speed, Field<ComboBox>(Field<ZStageControl>(form, "zStageControl"), "ComboBoxZStageMovement").SelectedItem);
                Assert.Equal("2.5", Field<Button>(Field<RevolverControl>(form, "revolverControl"), "ButtonRevolver5").Text);
            }
        }

        [Fact]
        public void CameraSettingsShowTheDigitalGain()
        {
            Ok(_viewer.Parameters.SetDigitalGain(6.5));

            using (var form = new CameraSettingForm(_viewer))
            {
                // One tick is invoked directly, so the form reads the device without waiting for
                // its timer.
                Call(form, "_timer_Tick");

                Assert.Equal(6.5m, form._numericUpDownDigitalGain.Value);
            }
        }

        [Fact]
        public void LaserSettingsShowTheLaserGain()
        {
            Ok(_viewer.Parameters.SetLaserGain1(1234));

            using (var form = new LaserSettingForm(_viewer))
            {
                // No tick is invoked here; the gain is expected right after construction.
                Assert.Equal(1234m, Field<NumericUpDown>(form, "_numericUpDownLaserGain").Value);
            }
        }

        [Fact]
        public void LaserDisplaySettingsShowTheGamma()
        {
            var filter = new LaserImageFilterParameter() { ColorOrder = ColorOrder.WhiteToBlack, Gamma = 1.25, Offset = 7, SaturationDisplay = false };
            Ok(_viewer.Parameters.SetLaserImageFilterParameter(filter));

            using (var form = new LaserDisplaySettingForm(_viewer))
            {
                Assert.Equal(1.25m, Field<NumericUpDown>(form, "_numericUpDownGamma").Value);
                Assert.Equal(ColorOrder.WhiteToBlack, Field<ComboBox>(form, "_comboBoxColorOrder").SelectedItem);
            }

            // The filter cannot be read when the window opens; a later edit of the gamma is still sent.
            using (var failing = new Viewer())
            {
                failing.Device.MeasureParameterControlService.Dispose();
                using (var form = new LaserDisplaySettingForm(failing))
                {
                    // The form's private _vkObject is swapped to the working _viewer through
                    // reflection. The gamma edit on the next line is then sent to a device that
                    // keeps it, and it can be read back after the window closes.
                    form.GetType().GetField("_vkObject", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, _viewer);
                    Field<NumericUpDown>(form, "_numericUpDownGamma").Value = 1.5m;
                }
            }
            Ok(_viewer.Parameters.GetLaserImageFilterParameter(out filter));
            // Reading back 1.5 shows the edit was written even though the opening read had failed.
            Assert.Equal(1.5, filter.Gamma);
        }

        [Fact]
        public void XyStageShowsThePosition()
        {
            Ok(_viewer.XyStage.MoveXyStagePosition(new XyStagePosition() { X = 50001.25, Y = 49998.5 }));

            using (var form = new XyStageForm(_viewer))
            {
                // Y 49998.5 is shown as "49998.50", so both coordinates are formatted with two
                // decimals.
                Call(form, "_timer_Tick");

                Assert.Equal("50001.25", Field<TextBox>(form, "CurrentLocationTextBoxX").Text);
                Assert.Equal("49998.50", Field<TextBox>(form, "CurrentLocationTextBoxY").Text);
            }
        }

        [Fact]
        public void ZStageShowsThePosition()
        {
            Ok(_viewer.ZStage.MoveZStageAbsolute(7000500));

            using (var control = new ZStageControl())
            {
                control.Initialize(_viewer);
                // The control's timer is stopped before the tick is invoked by hand, so this call
                // is the one that fills the text.
                control.StopTimer();
                Call(control, "timer_Tick");

                // The position 7000500 is shown as "7000.5", that is, divided by 1000.
                Assert.Equal("7000.5", Field<TextBox>(control, "CurrentPositionTextBox").Text);
            }
        }

        [Fact]
        public void RevolverShowsTheLenses()
        {
            Ok(_viewer.Lens.MoveRevolverPosition(RevolverLocation.Revolver6));

            using (var control = new RevolverControl())
            {
                control.Initialize(_viewer);
                control.StopTimer();
                Call(control, "timer_Tick");

                Assert.Equal("10", Field<Button>(control, "ButtonRevolver1").Text);
                Assert.Equal("50 [DI]", Field<TextBox>(control, "textBoxCurrentRevolver").Text);
            }
        }

        /// <summary>
        /// The "preserve camera image on line scan" box opens with the device's setting, like its neighbours.
        /// </summary>
        [Fact]
        public void LaserConfocalShowsThePreserveCameraImageSetting()
        {
            Ok(_viewer.Parameters.SetPreserveCameraImageOnLineScan(true));
            Ok(_viewer.Parameters.SetLinePosition(500));

            using (var control = new LaserConfocalForm())
            {
                // Initialize alone must fill both boxes; no timer tick is invoked.
                control.Initialize(_viewer);

                Assert.True(Field<CheckBox>(control, "_checkBoxPreserveCameraImageOnLineScan").Checked);
                Assert.Equal(500m, Field<NumericUpDown>(control, "_numericUpDownLinePosition").Value);
            }
        }

        [Fact]
        public void FocusVariationShowsTheCameraPitch()
        {
            Ok(_viewer.Parameters.SetCameraPitch(CameraPitch.RpdHighSpeed));
            Ok(_viewer.Parameters.SetHdrEnabled(true));

            using (var control = new FocusVariationForm())
            {
                control.Initialize(_viewer);

                Assert.Equal(CameraPitch.RpdHighSpeed, Field<ComboBox>(control, "ComboBoxCameraZPitch").SelectedItem);
                Assert.True(Field<CheckBox>(control, "CheckBoxHdr").Checked);
            }
        }

        [Fact]
        public void DoubleScanSettingsShowTheSecondGain()
        {
            // Only gain 2 is written, so _numericUpDownLaserGain in this window must show gain 2.
            Ok(_viewer.Parameters.SetLaserGain2(4321));

            using (var form = new DoubleScanSettingForm(_viewer))
            {
                Assert.Equal(4321m, Field<NumericUpDown>(form, "_numericUpDownLaserGain").Value);
            }
        }

        [Fact]
        public void FilmThicknessSettingsShowTheSensitivity()
        {
            // Automatic thickness parameters are switched off first; with that setting, the
            // sensitivity box must be enabled and show -12.
            Ok(_viewer.Parameters.SetThicknessParameterAuto(false));
            Ok(_viewer.Parameters.SetSensitivity(-12));

            using (var form = new FilmThicknessSettingForm(_viewer))
            {
                var sensitivity = Field<NumericUpDown>(form, "_numericUpDownSensitivity");
                Assert.Equal(-12m, sensitivity.Value);
                Assert.True(sensitivity.Enabled);
            }
        }

        [Fact]
        public void LightingSettingsShowAndWriteTheLight()
        {
            var light = new LightParameter() { IsCoaxialOn = false, IsLeftTopRingOn = true, CoaxialPower = 30, LeftTopRingPower = 55 };
            Ok(_viewer.Light.SetLightParameter(light));

            using (var form = new LightingSettingForm(_viewer))
            {
                Assert.True(Field<CheckBox>(form, "_checkBoxLeftTopRing").Checked);
                Assert.Equal(55m, Field<NumericUpDown>(form, "_numericUpDownLeftTopRingPower").Value);

                // Editing the coaxial power in the open window writes the light back. The device
                // then holds 40 while the left-top ring power stays 55.
                Field<NumericUpDown>(form, "_numericUpDownCoaxialPower").Value = 40;
            }
            Ok(_viewer.Light.GetLightParameter(out light));
            Assert.Equal(40, light.CoaxialPower);
            Assert.Equal(55, light.LeftTopRingPower);
        }

        [Fact]
        public void TeachingAnalysisWritesItsResultThroughTheProgressDialog()
        {
            // The saved scan serves both as the folder content and as the template file for the
            // teaching run.
            _viewer.Scan();
            var folder = Path.Combine(_viewer.Folder, "scans");
            Directory.CreateDirectory(folder);
            Ok(_viewer.Data.SaveAsVk4(Path.Combine(folder, "part.vk4")));

            using (var form = new TeachingExecuteForm(_viewer))
            {
                Field<TextBox>(form, "_scanResultFolderPathTextBox").Text = folder;
                Field<TextBox>(form, "_templateFilePathsTextBox").Text = Path.Combine(folder, "part.vk4");
                // The add handler takes the path typed in the template box, after which the count
                // box reads 1.
                Call(form, "_templateFilePathsAddButton_Click");
                Field<RadioButton>(form, "_csvRadioButton").Checked = true;

                Call(form, "_executeTeachingAnalysisButton_Click");

                Assert.Equal("1", Field<TextBox>(form, "_templateFilePathsCountTextBox").Text);
            }
            // part.vk4 appears as both entries of a row, followed by 1.000.
            Assert.Contains("part.vk4,part.vk4,1.000", File.ReadAllText(Path.Combine(folder, "TeachingResult.csv")));
        }

        [Fact]
        public void SpectrumResultShowsTheThickness()
        {
            SpectrumFilmThicknessResult result;
            string thickness = null;
            // The callback acts only on the spectrum result window: it copies the thickness text
            // and closes that window. Any other form it receives is left alone.
            _screens.Answer = form =>
            {
                if (form is SpectrumFilmThicknessResultForm)
                {
                    thickness = Field<TextBox>(form, "_textBoxThickness").Text;
                    form.Close();
                }
            };

            using (var form = new SampleForm(_viewer))
            {
                Call(form, "_buttonExecuteSpectrum_Click");
            }

            Ok(_viewer.Data.GetSpectrumFilmThicknessResult(out result));
            using (result)
            {
                // The shown text must equal the result's thickness formatted with the invariant
                // culture, so a locale decimal separator fails the check.
                Assert.Equal(result.GetThickness().ToString(CultureInfo.InvariantCulture), thickness);
            }
        }

        /// <summary>
        /// The scan's progress dialog ends the scan: Complete keeps what it measured so far, Cancel
        /// leaves no result.
        /// </summary>
        [Theory]
        [InlineData("_completeButton", VK_Result.Success)]
        [InlineData("_cancelButton", VK_Result.MeasurementResultNotExists)]
        public void ProgressDialogEndsTheScan(string button, VK_Result result)
        {
            Ok(_viewer.Parameters.SetScanMode(ScanMode.LaserConfocal));
            Ok(_viewer.Parameters.SetLaserMeasurementSize(LaserMeasurementSize.HighQuality_1024_64));
            // The Z range from 0 to 20000000 is set before the scan is started from the main form.
            Ok(_viewer.Parameters.SetUpperPosition(0));
            Ok(_viewer.Parameters.SetLowerPosition(20000000));
            Size size;
            // The callback presses the chosen button only when GetIsRunning succeeds and reports a
            // running job, so Complete or Cancel reaches a scan in progress.
            _screens.Answer = form =>
            {
                bool running;
                if (_viewer.Async.GetIsRunning(out running) == VK_Result.Success && running)
                {
                    Field<Button>(form, button).PerformClick();
                }
            };

            using (var form = new SampleForm(_viewer))
            {
                Call(form, "ButtonRunScan_Click");
            }

            // Complete leaves data, so GetDataSize succeeds; Cancel leaves none, so it returns
            // MeasurementResultNotExists.
            Assert.Equal(result, _viewer.Data.GetDataSize(out size));
        }

        [Fact]
        public void ResultPreviewShowsTheDataSizeAndTheImage()
        {
            // Opened before any scan with an empty MeasurementParameter. No image is shown, and
            // the message label holds the MessageDataNotExists text from the sample's resources.
            using (var form = new ResultPreviewForm(_viewer, new Size(1024, 64), new MeasurementParameter()))
            {
                Assert.Null(Field<PictureBox>(form, "_pictureBoxImage").Image);
                var resources = new ResourceManager("RemoteOperation.SampleApp.CSharp.Properties.Resources", typeof(SampleForm).Assembly);
                Assert.Equal(resources.GetString("MessageDataNotExists"), Field<Label>(form, "_labelMessage").Text);
            }
            _viewer.Scan();
            string text = null;
            Size image = Size.Empty;
            _screens.Answer = form =>
            {
                // Selecting image index 2 must put a 1024 x 64 image in the picture box. The two
                // labels are joined, result first, so the start and end of the text can be
                // checked.
                Field<ComboBox>(form, "_comboBoxImage").SelectedIndex = 2;
                text = Field<Label>(form, "_labelResult").Text + Field<Label>(form, "_labelMessage").Text;
                image = Field<PictureBox>(form, "_pictureBoxImage").Image.Size;
                form.Close();
            };

            using (var form = new SampleForm(_viewer))
            {
                Call(form, "ButtonPreviewResult_Click");
            }

            Assert.StartsWith("Data size : 1024 x 64", text);
            // This test sets no RPD preference before scanning; the preview reports the applied
            // one as Quality.
            Assert.EndsWith("Applied RPD preference : Quality", text);
            Assert.Equal(new Size(1024, 64), image);
        }
    }
}
