/*
 * Mirrors the VK measurement parameters into combo boxes, check boxes, a numeric box and three
 * radio buttons, and writes each user change back through MeasureParameterControl. Initialize must
 * run before the user touches anything, because every handler uses _vkObject, which only
 * Initialize sets. Initialize reads each parameter while _isUiUpdating is true, so filling the
 * controls does not echo writes back to the device. Each change handler then calls one setter and
 * hands the VK_Result to ErrorMessageUtility.ShowErrorIfFailed. The double-scan and
 * measurement-mode settings also enable or disable a button that opens a child dialog, and each
 * dialog field holds at most one instance.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    ///     レーザ型共焦点／合焦点測定を操作するUIの設定を担うコントロールです。
    /// </summary>
    public partial class LaserConfocalForm : UserControl
    {
        /// <summary>
        ///     VKへの接続を提供するオブジェクトです。
        /// </summary>
        private IVkObject _vkObject;
        /// <summary>
        /// True only while Initialize is pushing device values into the controls. Assigning
        /// DataSource, SelectedItem, Checked or Value can raise the change events, and every
        /// handler returns early while this is set, so those assignments are never sent back as
        /// writes.
        /// </summary>
        private bool _isUiUpdating;
        /// <summary>
        /// The most recently opened gain dialog, or null. The empty using blocks in
        /// ButtonPmtGain2Setting_Click and UpdateButtonPmtGain2SettingStatus dispose it; a using on
        /// null does nothing.
        /// </summary>
        private DoubleScanSettingForm _doubleScanSettingForm;
        /// <summary>
        /// Same pattern as the gain dialog field, for the film-thickness dialog, handled by
        /// ButtonFilmThicknessSetting_Click and UpdateButtonFilmThicknessSettingStatus.
        /// </summary>
        private FilmThicknessSettingForm _filmThicknessSettingForm;

        /// <summary>
        ///     <see cref="LaserConfocalForm" />を初期化します。
        /// </summary>
        public LaserConfocalForm()
        {
            // Only builds the controls. No device values are read until Initialize is called with
            // a VK object.
            InitializeComponent();
        }

        /// <summary>
        ///     <see cref="IVkObject" />からパラメータ情報を取得しレーザ型共焦点／合焦点フォームを初期化します。
        /// </summary>
        /// <param name="vkObject">
        ///     VKへの接続を提供するオブジェクト。
        /// </param>
        public void Initialize(IVkObject vkObject)
        {
            _vkObject = vkObject;
            // Must be set before the first initializer assigns a control value, and cleared only
            // after the last one.
            _isUiUpdating = true;

            InitializeComboBoxLaserZPitch();
            InitializeComboBoxWdr();
            InitializeComboBoxScanMode();
            InitializeComboScanQuality();
            InitializeCheckBoxFineMode();
            InitializeCheckBoxCutZeroLevel();
            InitializeCheckBoxCorrectReciprocating();
            InitializeCheckBoxPreserveCameraImageOnLineScan();
            InitializeNumericUpDownLinePosition();
            InitializeComboBoxAverageTimes();
            InitializeMeasurementAlgorithm();

            // From here on, every user change to a control is forwarded to the device.
            _isUiUpdating = false;
        }

        private void InitializeComboBoxAverageTimes()
        {
            // Binding to Enum.GetValues replaces the designer's resource-string items with boxed
            // AverageTimes values. That is why the handler can cast SelectedItem straight back to
            // AverageTimes.
            ComboBoxScanAverageTimes.DataSource = Enum.GetValues(typeof(AverageTimes));
            AverageTimes averageTimes;
            // If the read fails, the selection stays wherever the data binding placed it, and
            // nothing is reported.
            if (_vkObject.MeasureParameterControl.GetAverageTimes(out averageTimes) == VK_Result.Success)
            {
                ComboBoxScanAverageTimes.SelectedItem = averageTimes;
            }
        }

        private void InitializeMeasurementAlgorithm()
        {
            MeasurementAlgorithm measurementAlgorithm;
            if (_vkObject.MeasureParameterControl.GetMeasurementAlgorithm(out measurementAlgorithm) == VK_Result.Success)
            {
                // Each button is given an explicit true or false, so the one matching the device
                // value ends up checked. If the value is none of the three, all three end up
                // unchecked.
                _radioButtonRpd.Checked = measurementAlgorithm == MeasurementAlgorithm.RPD;
                _radioButtonRpd1.Checked = measurementAlgorithm == MeasurementAlgorithm.RPDI;
                _radioButtonRpd2.Checked = measurementAlgorithm == MeasurementAlgorithm.RPDII;
            }
        }

        private void InitializeNumericUpDownLinePosition()
        {
            int linePosition;
            if (_vkObject.MeasureParameterControl.GetLinePosition(out linePosition) == VK_Result.Success)
            {
                // NumericUpDown throws if the value is outside Minimum..Maximum. The designer sets
                // these to 0 and 767, so the device value must fall in that range.
                _numericUpDownLinePosition.Value = linePosition;
            }
        }

        private void InitializeComboBoxLaserZPitch()
        {
            // Same binding pattern as the averaging combo box, with LaserPitch values.
            ComboBoxLaserZPitch.DataSource = Enum.GetValues(typeof(LaserPitch));
            LaserPitch laserPitch;
            if (_vkObject.MeasureParameterControl.GetLaserPitch(out laserPitch) == VK_Result.Success)
            {
                ComboBoxLaserZPitch.SelectedItem = laserPitch;
            }
        }

        private void InitializeComboBoxWdr()
        {
            ComboBoxWdr.DataSource = Enum.GetValues(typeof(DoubleScanEnabled));
            DoubleScanEnabled doubleScanEnabled;
            if (_vkObject.MeasureParameterControl.GetDoubleScanMode(out doubleScanEnabled) == VK_Result.Success)
            {
                ComboBoxWdr.SelectedItem = doubleScanEnabled;
            }
            // Runs whether or not the read succeeded. On failure it uses whatever value
            // GetDoubleScanMode assigned to the out parameter.
            UpdateButtonPmtGain2SettingStatus(doubleScanEnabled);
        }

        private void InitializeComboBoxScanMode()
        {
            ComboBoxScanMode.DataSource = Enum.GetValues(typeof(MeasurementMode));
            MeasurementMode measurementMode;
            if (_vkObject.MeasureParameterControl.GetMeasurementMode(out measurementMode) == VK_Result.Success)
            {
                ComboBoxScanMode.SelectedItem = measurementMode;
            }
            // As with the double-scan mode, the film-thickness button state is set from the out
            // value even when the read failed.
            UpdateButtonFilmThicknessSettingStatus(measurementMode);
        }

        private void InitializeComboScanQuality()
        {
            ComboBoxScanQuality.DataSource = Enum.GetValues(typeof(LaserMeasurementSize));
            LaserMeasurementSize laserMeasurementSize;
            if (_vkObject.MeasureParameterControl.GetLaserMeasurementSize(out laserMeasurementSize) == VK_Result.Success)
            {
                ComboBoxScanQuality.SelectedItem = laserMeasurementSize;
            }
        }

        private void InitializeCheckBoxFineMode()
        {
            bool fineModeEnabled;
            // Fine mode and color peak are two independent reads. Each check box is updated only
            // if its own read succeeds.
            if (_vkObject.MeasureParameterControl.GetFineModeEnabled(out fineModeEnabled) == VK_Result.Success)
            {
                _checkBoxFineMode.Checked = fineModeEnabled;
            }

            bool colorEnabled;
            if (_vkObject.MeasureParameterControl.GetColorPeakEnabled(out colorEnabled) == VK_Result.Success)
            {
                _checkBoxColorPeak.Checked = colorEnabled;
            }
        }

        private void InitializeCheckBoxCutZeroLevel()
        {
            bool enabled;
            if (_vkObject.MeasureParameterControl.GetNoiseToHeightZeroFilterForLaserEnabled(out enabled) == VK_Result.Success)
            {
                _checkBoxCutZeroLevel.Checked = enabled;
            }
        }

        private void InitializeCheckBoxCorrectReciprocating()
        {
            bool enabled;
            if (_vkObject.MeasureParameterControl.GetCorrectReciprocating(out enabled) == VK_Result.Success)
            {
                _checkBoxCorrectReciprocating.Checked = enabled;
            }
        }

        private void InitializeCheckBoxPreserveCameraImageOnLineScan()
        {
            bool enabled;
            if (_vkObject.MeasureParameterControl.GetPreserveCameraImageOnLineScan(out enabled) == VK_Result.Success)
            {
                _checkBoxPreserveCameraImageOnLineScan.Checked = enabled;
            }
        }

        private void ComboBoxLaserZPitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events raised while Initialize fills the controls. Every device-writing
            // handler below starts with the same guard.
            if (_isUiUpdating)
            {
                return;
            }
            // The unboxing cast works because the DataSource is the LaserPitch value array. A
            // failed write leaves the combo box showing the value the device rejected.
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetLaserPitch((LaserPitch) ComboBoxLaserZPitch.SelectedItem));
        }

        private void ComboBoxWdr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            var doubleScanEnabled = (DoubleScanEnabled) ComboBoxWdr.SelectedItem;
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetDoubleScanMode(doubleScanEnabled));
            // The button state follows the selection shown in the combo box, not a read-back, so
            // it changes even if SetDoubleScanMode failed.
            UpdateButtonPmtGain2SettingStatus(doubleScanEnabled);
        }

        private void ComboBoxScanMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            var measurementMode = (MeasurementMode) ComboBoxScanMode.SelectedItem;
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetMeasurementMode(measurementMode));
            // As with the double-scan handler, the film-thickness button follows the chosen mode
            // whether or not the write succeeded.
            UpdateButtonFilmThicknessSettingStatus(measurementMode);
        }

        private void ComboBoxScanQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetLaserMeasurementSize((LaserMeasurementSize) ComboBoxScanQuality.SelectedItem));
        }

        private void _checkBoxFineMode_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetFineModeEnabled(_checkBoxFineMode.Checked));
        }

        private void _checkBoxColorPeak_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetColorPeakEnabled(_checkBoxColorPeak.Checked));
        }

        private void _numericUpDownLinePosition_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            // Value is a decimal and is cast to int for the setter. The designer bounds keep it
            // between 0 and 767.
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetLinePosition((int) _numericUpDownLinePosition.Value));
        }

        private void _checkBoxPreserveCameraImageOnLineScan_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetPreserveCameraImageOnLineScan(_checkBoxPreserveCameraImageOnLineScan.Checked));
        }

        private void ComboBoxScanAverageTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetAverageTimes((AverageTimes) ComboBoxScanAverageTimes.SelectedItem));
        }

        /// <summary>
        /// The DropDown handlers make no device call, so they need no _isUiUpdating guard. Each one
        /// passes its own combo box to ComboBoxOperator.UpdateDropDownWidth just before the list
        /// opens.
        /// </summary>
        private void ComboBoxLaserZPitch_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(ComboBoxLaserZPitch);
        }

        private void ComboBoxWdr_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(ComboBoxWdr);
        }

        private void ComboBoxScanMode_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(ComboBoxScanMode);
        }

        /// <summary>
        /// This handler is wired to ComboBoxScanAverageTimes, even though its name says
        /// ScanAverageCount.
        /// </summary>
        private void ComboBoxScanAverageCount_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(ComboBoxScanAverageTimes);
        }

        private void ComboBoxScanQuality_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(ComboBoxScanQuality);
        }

        private void ButtonPmtGain2Setting_Click(object sender, EventArgs e)
        {
            // The empty using disposes any dialog opened by an earlier click, so each click
            // replaces it rather than stacking a second one. The new dialog gets the current
            // _vkObject and is shown with this control as owner.
            using (_doubleScanSettingForm)
            {}
            _doubleScanSettingForm = new DoubleScanSettingForm(_vkObject);
            _doubleScanSettingForm.Show(this);
        }

        private void ButtonFilmThicknessSetting_Click(object sender, EventArgs e)
        {
            // Same replace-then-show sequence as the gain dialog, for the film-thickness dialog.
            using (_filmThicknessSettingForm)
            {}
            _filmThicknessSettingForm = new FilmThicknessSettingForm(_vkObject);
            _filmThicknessSettingForm.Show(this);
        }

        private void UpdateButtonPmtGain2SettingStatus(DoubleScanEnabled doubleScanEnabled)
        {
            // The gain dialog only applies to OnManualBrightness. Any other mode disables the button and
            // closes an open dialog.
            var enabled = doubleScanEnabled == DoubleScanEnabled.OnManualBrightness;
            ButtonPmtGain2Setting.Enabled = enabled;
            if (!enabled)
            {
                // Disposing closes the open dialog, but the field still refers to the disposed
                // instance until the next click replaces it.
                using (_doubleScanSettingForm)
                {}
            }
        }

        private void UpdateButtonFilmThicknessSettingStatus(MeasurementMode measurementMode)
        {
            // The film-thickness dialog applies only to FilmThickness and TopLayer. Any other
            // mode disables the button and closes an open dialog.
            var enabled = measurementMode == MeasurementMode.FilmThickness || measurementMode == MeasurementMode.TopLayer;
            ButtonFilmThicknessSetting.Enabled = enabled;
            if (!enabled)
            {
                // As with the gain dialog, the field keeps the disposed film-thickness dialog
                // until ButtonFilmThicknessSetting_Click creates a new one.
                using (_filmThicknessSettingForm)
                {}
            }
        }

        private void _checkBoxCutZeroLevel_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetNoiseToHeightZeroFilterForLaserEnabled(_checkBoxCutZeroLevel.Checked));
            // The setting is read back after writing. If the device kept a different value, the
            // mismatch is reported as InvalidParameter even though the write itself returned a
            // result.
            bool enabled;
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.GetNoiseToHeightZeroFilterForLaserEnabled(out enabled));
            // Example: the box was just checked (true), but the read-back returns false, so
            // InvalidParameter is reported. One change can therefore show up to three errors:
            // write, read and mismatch.
            ErrorMessageUtility.ShowErrorIfFailed(this, enabled == _checkBoxCutZeroLevel.Checked ? VK_Result.Success : VK_Result.InvalidParameter);
        }

        private void _checkBoxCorrectReciprocating_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetCorrectReciprocating(_checkBoxCorrectReciprocating.Checked));
        }

        private void _radioButtonRpd_CheckedChanged(object sender, EventArgs e)
        {
            // One click checks one radio button and unchecks another, so it can raise two
            // CheckedChanged events. Each event reaches ChangeMeasurementAlgorithm, so the setter
            // may be called twice for a single click.
            ChangeMeasurementAlgorithm();
        }

        private void _radioButtonRpd1_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMeasurementAlgorithm();
        }

        private void _radioButtonRpd2_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMeasurementAlgorithm();
        }

        private void ChangeMeasurementAlgorithm()
        {
            if (_isUiUpdating)
            {
                return;
            }
            // Reads the state of all three buttons, so whichever button's event arrives, the
            // algorithm sent is the one now checked. RPDII is the fallback when neither of the
            // others is checked, and it is also the designer default.
            var measurementAlgorithm = _radioButtonRpd.Checked ? MeasurementAlgorithm.RPD : (_radioButtonRpd1.Checked ? MeasurementAlgorithm.RPDI : MeasurementAlgorithm.RPDII);
            // A failed write is reported, but the radio buttons keep showing the choice the user
            // made.
            ErrorMessageUtility.ShowErrorIfFailed(this, _vkObject.MeasureParameterControl.SetMeasurementAlgorithm(measurementAlgorithm));
        }
    }
}
