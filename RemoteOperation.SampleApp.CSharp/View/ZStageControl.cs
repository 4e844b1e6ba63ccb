/*
 * User control that shows and edits Z stage and measurement settings of the remote device held in
 * an IVkObject. Initialize must run before anything else: it stores the object, loads current
 * device settings into the controls while _isUiUpdating is raised, then starts the timer that
 * polls the current, upper and lower positions. Each button or value change sends one call to the
 * device and shows a message box if the result is not success. Device integers are shown divided
 * by 1000 and sent back multiplied by 1000, so 12345 appears as 12.345.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
    public partial class ZStageControl : UserControl
    {
        private IVkObject _vkObject;
        /// <summary>
        /// True while this code itself writes values into controls, so the change handlers skip
        /// sending those values back to the device.
        /// </summary>
        private bool _isUiUpdating;

        public ZStageControl()
        {
            InitializeComponent();
        }

        public void Initialize(IVkObject vkObject)
        {
            // Raised before the combo box gets its data source, because that assignment can
            // already raise SelectedIndexChanged.
            _isUiUpdating = true;
            _vkObject = vkObject;
            InitializeComboBoxZStageMovement();
            InitializeNumericUpDownFixedZDistance();
            InitializeNumericUpDownZCalibration();
            InitializeCheckBoxFixedDistance();
            _isUiUpdating = false;
            // The timer starts last because timer_Tick dereferences _vkObject, which is only set
            // above.
            timer.Start();
        }

        private void InitializeCheckBoxFixedDistance()
        {
            bool isEnabled;
            if (_vkObject.MeasureParameterControl.
                GetFixedZDistanceEnabled(out isEnabled) == VK_Result.Success)
            {
                CheckBoxFixedZDistance.Checked = isEnabled;
            }            
        }

        private void InitializeNumericUpDownFixedZDistance()
        {
            int value;
            if (_vkObject.MeasureParameterControl.
                GetFixedZDistance(out value) == VK_Result.Success)
            {
                // Device integer divided by 1000 into the three-decimal box, e.g. 1500 becomes
                // 1.500; if the read fails the box keeps its current value.
                numericUpDownFixedZDistance.Value = value * 1.0m / 1000;                
            }
        }

        private void InitializeNumericUpDownZCalibration()
        {
            double value;
            if (_vkObject.MeasureParameterControl.
                GetZCalibrationFactor(out value) == VK_Result.Success)
            {
                // The device factor is copied unscaled, unlike the distance and position values.
                _numericUpDownZCalibration.Value = (decimal)value;
            }
        }

        private void InitializeComboBoxZStageMovement()
        {
            // Binding a data source selects the first entry, so that entry stays selected if the
            // preference read below fails.
            ComboBoxZStageMovement.DataSource = new object[]
            {
                RpdPreference.Auto,
                RpdPreference.Speed,
                RpdPreference.Quality
            };
            RpdPreference preference;
            if (_vkObject.MeasureParameterControl.GetRpdPreference(out preference) == VK_Result.Success)
            {
                ComboBoxZStageMovement.SelectedItem = preference;
            }
        }

        /// <summary>
        /// Stops the timer.
        /// </summary>
        public void StopTimer()
        {
            // Counterpart to the timer.Start in Initialize; stops position polling.
            timer.Stop();
        }

        /// <summary>
        /// The three readings are independent: a failed read leaves that box showing its previous
        /// text. Values are divided by 1000 and formatted with the invariant culture, so 12345
        /// shows as 12.345 with a dot whatever the user's locale.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            {
                int zPositionNanometer;
                if (_vkObject.ZStage.GetZStagePosition(out zPositionNanometer) == VK_Result.Success)
                {
                    CurrentPositionTextBox.Text =
                        (zPositionNanometer/1000.0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            {
                int upperPositionNanometer;
                if (_vkObject.MeasureParameterControl.GetUpperPosition(out upperPositionNanometer) == VK_Result.Success)
                {
                    UpperPositionTextBox.Text =
                        (upperPositionNanometer / 1000.0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            {
                int lowerPositionNanometer;
                if (_vkObject.MeasureParameterControl.GetLowerPosition(out lowerPositionNanometer) == VK_Result.Success)
                {
                    LowerPositionTextBox.Text =
                        (lowerPositionNanometer / 1000.0).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        private void ButtonSetUpper_Click(object sender, EventArgs e)
        {
            // After storing the upper position, the fixed Z distance is reread into its box
            // without being sent back.
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetCurrentLensPositionAsUpper());
            UpdateZDistance();
        }

        private void ButtonSetLower_Click(object sender, EventArgs e)
        {
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetCurrentLensPositionAsLower());
            UpdateZDistance();
        }
        private void ButtonMoveToOrigin_Click(object sender, EventArgs e)
        {
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.ZStage.MoveZStageToOrigin());
        }

        private void ButtonMoveAbsolute_Click(object sender, EventArgs e)
        {
            // Box value times 1000, cast to int; with three decimal places the product is whole,
            // e.g. 12.345 sends 12345.
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.ZStage.MoveZStageAbsolute((int)(NumericUpDownZTarget.Value * 1000)));
        }

        private void ComboBoxZStageMovement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the write when the selection was changed by Initialize rather than by the
            // user.
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.MeasureParameterControl.SetRpdPreference((RpdPreference)ComboBoxZStageMovement.SelectedItem));
        }

        private void ButtonAutoUpperLowerPosition_Click(object sender, EventArgs e)
        {
            // The fixed Z distance is reread only after this call returns.
            AsyncOperationRunner.RunAsyncOperation(
                _vkObject, this, service => service.ExecuteLaserAutoRangeSetting());
            UpdateZDistance();
        }

        private void ButtonCameraAutoFocus_Click(object sender, EventArgs e)
        {
            AsyncOperationRunner.RunAsyncOperation(
                _vkObject, this, service => service.ExecuteCameraAutoFocus());
            // After the operation returns, the device's last error code is fetched and, if not
            // None, shown by its enum name.
            ErrorMessageUtility.ShowErrorResultAndErrorCodeIfHasError(this, _vkObject);
        }

        private void ButtonLaserAutoFocusButton_Click(object sender, EventArgs e)
        {
            AsyncOperationRunner.RunAsyncOperation(
                _vkObject, this, service => service.ExecuteLaserAutoFocus());
            ErrorMessageUtility.ShowErrorResultAndErrorCodeIfHasError(this, _vkObject);
        }

        private void buttonMoveUpperRelative_Click(object sender, EventArgs e)
        {
            // The upper button sends the negated amount: 1.000 in the box sends -1000, while the
            // lower button sends +1000.
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.ZStage.MoveZStageRelative((int)(-numericUpDownRelativeMovement.Value * 1000)));
        }

        private void buttonMoveLowerRelative_Click(object sender, EventArgs e)
        {
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.ZStage.MoveZStageRelative((int)(numericUpDownRelativeMovement.Value * 1000)));
        }

        /// <summary>
        /// CheckedChanged the check box fixed z distance.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CheckBoxFixedZDistance_CheckedChanged(
            object sender, EventArgs e)
        {
            // Ignores the change made by InitializeCheckBoxFixedDistance during Initialize.
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.
                          MeasureParameterControl.
                          SetFixedZDistanceEnabled(CheckBoxFixedZDistance.Checked));
            
        }

        /// <summary>
        /// Values the changed numeric up down fixed z distance.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void numericUpDownFixedZDistance_ValueChanged(
            object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            // Sends the box value times 1000. When UpdateZDistance reloads the box, the flag keeps
            // this handler from echoing the device's own value back.
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.
                          MeasureParameterControl.
                          SetFixedZDistance((int)(numericUpDownFixedZDistance.Value * 1000)));
        }

        private void _numericUpDownZCalibration_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            // Converts the decimal box value to double for the device; the flag skips the value
            // set during Initialize.
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.
                          MeasureParameterControl.
                          SetZCalibrationFactor((double)_numericUpDownZCalibration.Value));
        }

        private void _buttonSetUpperPosition_Click(object sender, EventArgs e)
        {
            // Uses the same target box as the absolute move, scaled by 1000, then rereads the
            // fixed Z distance.
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.MeasureParameterControl.SetUpperPosition(
                    (int)(NumericUpDownZTarget.Value * 1000)));
            UpdateZDistance();
        }

        private void _buttonSetLowerPosition_Click(object sender, EventArgs e)
        {
            ErrorMessageUtility.ShowErrorIfFailed(
                this, _vkObject.MeasureParameterControl.SetLowerPosition(
                    (int)(NumericUpDownZTarget.Value * 1000)));
            UpdateZDistance();
        }

        /// <summary>
        /// Updates z distance.
        /// </summary>
        private void UpdateZDistance()
        {
            // Raising the flag around the reload keeps numericUpDownFixedZDistance_ValueChanged
            // from sending the just-read value back to the device.
            _isUiUpdating = true;
            InitializeNumericUpDownFixedZDistance();
            _isUiUpdating = false;
        }
        
        
    }
}
