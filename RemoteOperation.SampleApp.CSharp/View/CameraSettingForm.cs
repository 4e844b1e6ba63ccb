/*
 * Shows camera settings read from the device and writes user changes back to it. A timer started
 * in the constructor calls InitializeParameter on each tick. That method reloads every value from
 * MeasureParameterControl into the controls while _isUiUpdating is true, so the change handlers
 * skip sending those values back. A change made by the user outside that window goes to the device
 * through its handler, and a failed call is shown as an error. Which controls are enabled follows
 * whether the current lens reports IsInterferometryLens.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// カメラの各種動作を設定するフォームを提供します。
    /// </summary>
    public class CameraSettingForm : Form
    {
        /// <summary>
        /// Device handle passed in by the caller; this form reads and writes settings through it
        /// but never disposes it.
        /// </summary>
        private readonly IVkObject _vkObject;

        /// <summary>
        /// True while controls are being filled from the device. Setting Value or Checked raises
        /// the change events synchronously, and every handler returns early while this is set.
        /// </summary>
        private bool _isUiUpdating;

        private System.ComponentModel.IContainer components;
        private GroupBox _groupBoxBrightness;
        private Label _labelExposureTime;
        private Label _labelTargetLuminance;
        public RadioButton _radioButtonManualLuminousControl;
        public RadioButton _radioButtonAutoLuminousControl;
        public NumericUpDown _numericUpDownManualExposure;
        public NumericUpDown _numericUpDownAutoExposureTarget;
        private GroupBox _groupBoxSharpen;
        public NumericUpDown _numericUpDownEdgeEnhancementStrength;
        private Label _labelStrength;
        private CheckBox _checkBoxEdgeEnhancementEnabled;
        /// <summary>
        /// Created inside the components container, so disposing the form also disposes the timer.
        /// </summary>
        private Timer _timer;
        private GroupBox _groupBoxInterferometry;
        private Button _buttonInterferometryAutoGain;
        public NumericUpDown _numericUpDownDigitalGain;
        private Label _labelDigitalGain;
        private CheckBox _checkBoxAutoSaturateAdjust;
        private Label _labelAutoSaturageAdjust;


        /// <summary>
        /// 各種動作を設定するフォームを初期化して実体を作成します。
        /// </summary>
        /// <param name="vkObject">VkObject</param>
        public CameraSettingForm(IVkObject vkObject)
        {
            _vkObject = vkObject;

            InitializeComponent();
            // Must follow InitializeComponent, which creates _timer. Until the first tick, the
            // controls show the designer defaults: auto control checked, target 80, exposure 1.
            _timer.Start();
        }

        /// <summary>
        /// UIを初期化します。
        /// </summary>
        internal void InitializeParameter()
        {
            // Set before any control is touched, so the events fired by the loads below do not
            // write the values back to the device.
            _isUiUpdating = true;

            InitializeLuminousControl();
            InitializeCameraBrightnessAutoTarget();
            InitializeCameraManualExposure();
            InitializeCheckBoxEdgeEnhancementEnabled();
            InitializeNumericUpDownEdgeEnhancementStrength();
            InitializeNumericUpDownDigitalGain();
            InitializeAutoSaturateAdjust();

            RefreshBrightnessEnabled();

            _isUiUpdating = false;
        }

        /// <summary>
        /// 明るさのUIの有効/無効を初期化します。
        /// </summary>
        private void RefreshBrightnessEnabled()
        {
            // If the lens query fails, the enabled states stay as they were from the previous
            // refresh or the designer.
            if (_vkObject.Lens.GetCurrentLensInformation(out LensInformation info) == VK_Result.Success)
            {
                // With an interferometry lens, only the auto-control UI and the sharpen group are
                // disabled; the manual radio and exposure stay usable. The interferometry group
                // follows the opposite rule.
                _radioButtonAutoLuminousControl.Enabled = !info.IsInterferometryLens;

                _labelTargetLuminance.Enabled = !info.IsInterferometryLens;
                _numericUpDownAutoExposureTarget.Enabled = !info.IsInterferometryLens;

                _groupBoxSharpen.Enabled = !info.IsInterferometryLens;

                _groupBoxInterferometry.Enabled = info.IsInterferometryLens;
            }
        }

        /// <summary>
        /// 目標輝度を初期化します。
        /// </summary>
        private void InitializeCameraBrightnessAutoTarget()
        {
            if (_vkObject.MeasureParameterControl.GetCameraBrightnessAutoTarget(out byte target) ==
                VK_Result.Success)
            {
                _numericUpDownAutoExposureTarget.Value = target;
            }
        }

        /// <summary>
        /// 露光時間を初期化します。
        /// </summary>
        private void InitializeCameraManualExposure()
        {
            // On failure the control keeps its current value; only a successful read changes it.
            if (_vkObject.MeasureParameterControl.GetCameraManualExposure(out double exposure) ==
                VK_Result.Success)
            {
                // 露光時間[ns]→[us]
                var value = (decimal)(exposure / 1e3);
                // Only the upper bound is clamped. For example, a device value of 5,000,000 ns
                // gives 5000 us and is shown as 4000, the control's Maximum.
                if (_numericUpDownManualExposure.Maximum < value)
                {
                    value = _numericUpDownManualExposure.Maximum;
                }

                _numericUpDownManualExposure.Value = value;
            }
        }

        /// <summary>
        /// 輝度制御を初期化します。
        /// </summary>
        private void InitializeLuminousControl()
        {
            // Both radios are set explicitly so the pair matches the device even if the group's
            // automatic exclusivity has not run yet.
            if (_vkObject.MeasureParameterControl.GetCameraAutoExposureEnabled(out bool enabled) == VK_Result.Success)
            {
                _radioButtonAutoLuminousControl.Checked = enabled;
                _radioButtonManualLuminousControl.Checked = !enabled;
            }
        }

        /// <summary>
        /// エッジ強調の有効/無効を初期化します。
        /// </summary>
        private void InitializeCheckBoxEdgeEnhancementEnabled()
        {
            if (_vkObject.MeasureParameterControl.GetCameraEdgeEnhancementEnabled(out bool enabled) == VK_Result.Success)
            {
                _checkBoxEdgeEnhancementEnabled.Checked = enabled;
            }
        }

        /// <summary>
        /// エッジ強調の強さを初期化します。
        /// </summary>
        private void InitializeNumericUpDownEdgeEnhancementStrength()
        {
            if (_vkObject.MeasureParameterControl.GetCameraEdgeEnhancementStrength(out double strength) ==
                VK_Result.Success)
            {
                // The device double is shown in a control limited to 0 to 10 with one decimal
                // place.
                _numericUpDownEdgeEnhancementStrength.Value = (decimal)strength;
            }
        }

        /// <summary>
        /// デジタルゲインを初期化します。
        /// </summary>
        private void InitializeNumericUpDownDigitalGain()
        {
            if (_vkObject.MeasureParameterControl.GetDigitalGain(out double gain) ==
                VK_Result.Success)
            {
                // Shown in a control limited to 0 to 24 with one decimal place.
                _numericUpDownDigitalGain.Value = (decimal)gain;
            }
        }

        /// <summary>
        /// オートサチュレート機能の有効/無効を初期化します。
        /// </summary>
        private void InitializeAutoSaturateAdjust()
        {
            if (_vkObject.MeasureParameterControl.GetAutoSaturateAdjust(out bool enabled) == VK_Result.Success)
            {
                _checkBoxAutoSaturateAdjust.Checked = enabled;
            }
        }

        private void NumericUpDownAutoExposureTarget_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating) return;

            // The control's 1 to 255 range fits a byte, so the cast keeps the value.
            ErrorMessageUtility.ShowErrorIfFailed(this,
                _vkObject.MeasureParameterControl.SetCameraBrightnessAutoTarget((byte)_numericUpDownAutoExposureTarget.Value));
        }

        /// <summary>
        /// Converts the microsecond control value back to nanoseconds. For example, 12.5 us is sent
        /// as 12500.
        /// </summary>
        private void NumericUpDownManualExposure_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating) return;

            // 露光時間[us]→[ns]
            var value = (double)_numericUpDownManualExposure.Value * 1e3;
            ErrorMessageUtility.ShowErrorIfFailed(this,
                _vkObject.MeasureParameterControl.SetCameraManualExposure(value));
        }

        /// <summary>
        /// Only the auto radio has a handler. Choosing manual unchecks auto, which raises this same
        /// event, so one handler sends both directions as the auto radio's Checked state.
        /// </summary>
        private void RadioButtonAutoLuminousControl_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAutoExposureEnabled();
        }

        /// <summary>
        /// 輝度の自動制御の有効/無効を更新します。
        /// </summary>
        private void UpdateAutoExposureEnabled()
        {
            if (_isUiUpdating) return;

            ErrorMessageUtility.ShowErrorIfFailed(this,
                _vkObject.MeasureParameterControl.SetCameraAutoExposureEnabled(_radioButtonAutoLuminousControl.Checked));
        }

        private void _checkBoxEdgeEnhancementEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating) return;

            ErrorMessageUtility.ShowErrorIfFailed(this,
                _vkObject.MeasureParameterControl.SetCameraEdgeEnhancementEnabled(_checkBoxEdgeEnhancementEnabled
                    .Checked));
        }

        private void _numericUpDownEdgeEnhancementStrength_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating) return;

            ErrorMessageUtility.ShowErrorIfFailed(this,
                _vkObject.MeasureParameterControl.SetCameraEdgeEnhancementStrength(
                    (double)_numericUpDownEdgeEnhancementStrength.Value));
        }

        private void _numericUpDownDigitalGain_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating) return;

            ErrorMessageUtility.ShowErrorIfFailed(this,
                _vkObject.MeasureParameterControl.SetDigitalGain(
                    (double)_numericUpDownDigitalGain.Value));
        }

        private void _buttonInterferometryAutoGain_Click(object sender, EventArgs e)
        {
            // Starts interferometry auto gain through the cancellable form and polls until the
            // device reports it has finished or the run fails.
            AsyncOperationRunner.RunAsyncOperation(_vkObject, this,
                service => service.ExecuteInterferometryAutoGain());
            // Checked after the runner returns, in addition to the result code the runner itself
            // already reports.
            ErrorMessageUtility.ShowErrorResultAndErrorCodeIfHasError(this, _vkObject);

            // Auto gain can change the exposure, so it is read back, under the updating flag, so
            // the value shown is not sent back to the device through ValueChanged.
            _isUiUpdating = true;
            InitializeCameraManualExposure();
            _isUiUpdating = false;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // Each tick re-queries every setting and the lens, so changes made on the device side
            // appear here without user action.
            InitializeParameter();
        }

        private void _checkBoxAutoSaturateAdjust_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating)
            {
                return;
            }

            ErrorMessageUtility.ShowErrorIfFailed(this,
                _vkObject.MeasureParameterControl.SetAutoSaturateAdjust(_checkBoxAutoSaturateAdjust.Checked));
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, so this also stops the periodic refresh.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates the controls, sets their ranges and defaults, and wires
        /// each change event to the handlers above, which all honour _isUiUpdating.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraSettingForm));
            this._groupBoxBrightness = new System.Windows.Forms.GroupBox();
            this._numericUpDownManualExposure = new System.Windows.Forms.NumericUpDown();
            this._numericUpDownAutoExposureTarget = new System.Windows.Forms.NumericUpDown();
            this._labelTargetLuminance = new System.Windows.Forms.Label();
            this._radioButtonManualLuminousControl = new System.Windows.Forms.RadioButton();
            this._radioButtonAutoLuminousControl = new System.Windows.Forms.RadioButton();
            this._labelExposureTime = new System.Windows.Forms.Label();
            this._groupBoxSharpen = new System.Windows.Forms.GroupBox();
            this._numericUpDownEdgeEnhancementStrength = new System.Windows.Forms.NumericUpDown();
            this._labelStrength = new System.Windows.Forms.Label();
            this._checkBoxEdgeEnhancementEnabled = new System.Windows.Forms.CheckBox();
            this._timer = new System.Windows.Forms.Timer(this.components);
            this._groupBoxInterferometry = new System.Windows.Forms.GroupBox();
            this._checkBoxAutoSaturateAdjust = new System.Windows.Forms.CheckBox();
            this._labelAutoSaturageAdjust = new System.Windows.Forms.Label();
            this._numericUpDownDigitalGain = new System.Windows.Forms.NumericUpDown();
            this._labelDigitalGain = new System.Windows.Forms.Label();
            this._buttonInterferometryAutoGain = new System.Windows.Forms.Button();
            this._groupBoxBrightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownManualExposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownAutoExposureTarget)).BeginInit();
            this._groupBoxSharpen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownEdgeEnhancementStrength)).BeginInit();
            this._groupBoxInterferometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownDigitalGain)).BeginInit();
            this.SuspendLayout();
            // 
            // _groupBoxBrightness
            // 
            resources.ApplyResources(this._groupBoxBrightness, "_groupBoxBrightness");
            this._groupBoxBrightness.Controls.Add(this._numericUpDownManualExposure);
            this._groupBoxBrightness.Controls.Add(this._numericUpDownAutoExposureTarget);
            this._groupBoxBrightness.Controls.Add(this._labelTargetLuminance);
            this._groupBoxBrightness.Controls.Add(this._radioButtonManualLuminousControl);
            this._groupBoxBrightness.Controls.Add(this._radioButtonAutoLuminousControl);
            this._groupBoxBrightness.Controls.Add(this._labelExposureTime);
            this._groupBoxBrightness.Name = "_groupBoxBrightness";
            this._groupBoxBrightness.TabStop = false;
            // 
            // _numericUpDownManualExposure
            // 
            resources.ApplyResources(this._numericUpDownManualExposure, "_numericUpDownManualExposure");
            this._numericUpDownManualExposure.DecimalPlaces = 2;
            this._numericUpDownManualExposure.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this._numericUpDownManualExposure.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this._numericUpDownManualExposure.Name = "_numericUpDownManualExposure";
            this._numericUpDownManualExposure.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._numericUpDownManualExposure.ValueChanged += new System.EventHandler(this.NumericUpDownManualExposure_ValueChanged);
            // 
            // _numericUpDownAutoExposureTarget
            // 
            resources.ApplyResources(this._numericUpDownAutoExposureTarget, "_numericUpDownAutoExposureTarget");
            this._numericUpDownAutoExposureTarget.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._numericUpDownAutoExposureTarget.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._numericUpDownAutoExposureTarget.Name = "_numericUpDownAutoExposureTarget";
            this._numericUpDownAutoExposureTarget.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this._numericUpDownAutoExposureTarget.ValueChanged += new System.EventHandler(this.NumericUpDownAutoExposureTarget_ValueChanged);
            // 
            // _labelTargetLuminance
            // 
            resources.ApplyResources(this._labelTargetLuminance, "_labelTargetLuminance");
            this._labelTargetLuminance.Name = "_labelTargetLuminance";
            // 
            // _radioButtonManualLuminousControl
            // 
            resources.ApplyResources(this._radioButtonManualLuminousControl, "_radioButtonManualLuminousControl");
            this._radioButtonManualLuminousControl.Name = "_radioButtonManualLuminousControl";
            this._radioButtonManualLuminousControl.UseVisualStyleBackColor = true;
            // 
            // _radioButtonAutoLuminousControl
            // 
            resources.ApplyResources(this._radioButtonAutoLuminousControl, "_radioButtonAutoLuminousControl");
            this._radioButtonAutoLuminousControl.Checked = true;
            this._radioButtonAutoLuminousControl.Name = "_radioButtonAutoLuminousControl";
            this._radioButtonAutoLuminousControl.TabStop = true;
            this._radioButtonAutoLuminousControl.UseVisualStyleBackColor = true;
            this._radioButtonAutoLuminousControl.CheckedChanged += new System.EventHandler(this.RadioButtonAutoLuminousControl_CheckedChanged);
            // 
            // _labelExposureTime
            // 
            resources.ApplyResources(this._labelExposureTime, "_labelExposureTime");
            this._labelExposureTime.Name = "_labelExposureTime";
            // 
            // _groupBoxSharpen
            // 
            resources.ApplyResources(this._groupBoxSharpen, "_groupBoxSharpen");
            this._groupBoxSharpen.Controls.Add(this._numericUpDownEdgeEnhancementStrength);
            this._groupBoxSharpen.Controls.Add(this._labelStrength);
            this._groupBoxSharpen.Controls.Add(this._checkBoxEdgeEnhancementEnabled);
            this._groupBoxSharpen.Name = "_groupBoxSharpen";
            this._groupBoxSharpen.TabStop = false;
            // 
            // _numericUpDownEdgeEnhancementStrength
            // 
            resources.ApplyResources(this._numericUpDownEdgeEnhancementStrength, "_numericUpDownEdgeEnhancementStrength");
            this._numericUpDownEdgeEnhancementStrength.DecimalPlaces = 1;
            this._numericUpDownEdgeEnhancementStrength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._numericUpDownEdgeEnhancementStrength.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._numericUpDownEdgeEnhancementStrength.Name = "_numericUpDownEdgeEnhancementStrength";
            this._numericUpDownEdgeEnhancementStrength.ValueChanged += new System.EventHandler(this._numericUpDownEdgeEnhancementStrength_ValueChanged);
            // 
            // _labelStrength
            // 
            resources.ApplyResources(this._labelStrength, "_labelStrength");
            this._labelStrength.Name = "_labelStrength";
            // 
            // _checkBoxEdgeEnhancementEnabled
            // 
            resources.ApplyResources(this._checkBoxEdgeEnhancementEnabled, "_checkBoxEdgeEnhancementEnabled");
            this._checkBoxEdgeEnhancementEnabled.Name = "_checkBoxEdgeEnhancementEnabled";
            this._checkBoxEdgeEnhancementEnabled.UseVisualStyleBackColor = true;
            this._checkBoxEdgeEnhancementEnabled.CheckedChanged += new System.EventHandler(this._checkBoxEdgeEnhancementEnabled_CheckedChanged);
            // 
            // _timer
            // 
            this._timer.Tick += new System.EventHandler(this._timer_Tick);
            // 
            // _groupBoxInterferometry
            // 
            this._groupBoxInterferometry.Controls.Add(this._checkBoxAutoSaturateAdjust);
            this._groupBoxInterferometry.Controls.Add(this._labelAutoSaturageAdjust);
            this._groupBoxInterferometry.Controls.Add(this._numericUpDownDigitalGain);
            this._groupBoxInterferometry.Controls.Add(this._labelDigitalGain);
            this._groupBoxInterferometry.Controls.Add(this._buttonInterferometryAutoGain);
            resources.ApplyResources(this._groupBoxInterferometry, "_groupBoxInterferometry");
            this._groupBoxInterferometry.Name = "_groupBoxInterferometry";
            this._groupBoxInterferometry.TabStop = false;
            // 
            // _checkBoxAutoSaturateAdjust
            // 
            resources.ApplyResources(this._checkBoxAutoSaturateAdjust, "_checkBoxAutoSaturateAdjust");
            this._checkBoxAutoSaturateAdjust.Name = "_checkBoxAutoSaturateAdjust";
            this._checkBoxAutoSaturateAdjust.UseVisualStyleBackColor = true;
            this._checkBoxAutoSaturateAdjust.CheckedChanged += new System.EventHandler(this._checkBoxAutoSaturateAdjust_CheckedChanged);
            // 
            // _labelAutoSaturageAdjust
            // 
            resources.ApplyResources(this._labelAutoSaturageAdjust, "_labelAutoSaturageAdjust");
            this._labelAutoSaturageAdjust.Name = "_labelAutoSaturageAdjust";
            // 
            // _numericUpDownDigitalGain
            // 
            resources.ApplyResources(this._numericUpDownDigitalGain, "_numericUpDownDigitalGain");
            this._numericUpDownDigitalGain.DecimalPlaces = 1;
            this._numericUpDownDigitalGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._numericUpDownDigitalGain.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this._numericUpDownDigitalGain.Name = "_numericUpDownDigitalGain";
            this._numericUpDownDigitalGain.ValueChanged += new System.EventHandler(this._numericUpDownDigitalGain_ValueChanged);
            // 
            // _labelDigitalGain
            // 
            resources.ApplyResources(this._labelDigitalGain, "_labelDigitalGain");
            this._labelDigitalGain.Name = "_labelDigitalGain";
            // 
            // _buttonInterferometryAutoGain
            // 
            resources.ApplyResources(this._buttonInterferometryAutoGain, "_buttonInterferometryAutoGain");
            this._buttonInterferometryAutoGain.Name = "_buttonInterferometryAutoGain";
            this._buttonInterferometryAutoGain.UseVisualStyleBackColor = true;
            this._buttonInterferometryAutoGain.Click += new System.EventHandler(this._buttonInterferometryAutoGain_Click);
            // 
            // CameraSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._groupBoxSharpen);
            this.Controls.Add(this._groupBoxBrightness);
            this.Controls.Add(this._groupBoxInterferometry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraSettingForm";
            this.ShowIcon = false;
            this._groupBoxBrightness.ResumeLayout(false);
            this._groupBoxBrightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownManualExposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownAutoExposureTarget)).EndInit();
            this._groupBoxSharpen.ResumeLayout(false);
            this._groupBoxSharpen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownEdgeEnhancementStrength)).EndInit();
            this._groupBoxInterferometry.ResumeLayout(false);
            this._groupBoxInterferometry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownDigitalGain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
