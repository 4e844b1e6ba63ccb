/*
 * Shows the on/off state and power of five lights, coaxial and four ring segments, read through
 * the light control of an IVkObject, and writes every user change back. The constructor bounds the
 * five power controls and then loads the current parameter. Any check box or power change builds a
 * full parameter, sends it, reports a failure and reloads. _isUiUpdating stops the change events
 * raised while loading from being sent back.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Range;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// 照明設定画面
    /// </summary>
    public partial class LightingSettingForm : Form
    {
        /// <summary>
        /// VkObject.
        /// </summary>
        private readonly IVkObject _vkObject;

        /// <summary>
        /// True only while InitializeLightParameter assigns control values; those assignments raise
        /// CheckedChanged and ValueChanged, which would otherwise send a half-updated parameter and
        /// reload recursively.
        /// </summary>
        private bool _isUiUpdating;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vkObject">IVkObject</param>
        public LightingSettingForm(IVkObject vkObject)
        {
            // InitializeComponent must come first, as it creates the controls that the loop and
            // the loader use.
            this.InitializeComponent();
            this._vkObject = vkObject;

            // 照明強度の設定範囲
            foreach (NumericUpDown power in new[] { this._numericUpDownCoaxialPower, this._numericUpDownLeftTopRingPower, this._numericUpDownRightTopRingPower, this._numericUpDownLeftBottomRingPower, this._numericUpDownRightBottomRingPower })
            {
                // Set before loading, so device values are checked against LightPowerRange rather
                // than the controls' default range; the handler casts these values to byte, which
                // throws OverflowException for values outside 0 to 255.
                power.Minimum = LightPowerRange.Min;
                power.Maximum = LightPowerRange.Max;
            }

            this.InitializeLightParameter();
        }

        /// <summary>
        /// 照明パラメータ初期化
        /// </summary>
        private void InitializeLightParameter()
        {
            LightParameter parameter;
            // On failure the controls keep their previous values, and no error is shown.
            if (this._vkObject.LightControl.GetLightParameter(out parameter) != VK_Result.Success)
            {
                // Returning here leaves the flag untouched, so later user edits are still sent.
                return;
            }

            this._isUiUpdating = true;

            this._checkBoxCoaxial.Checked = parameter.IsCoaxialOn;
            this._checkBoxLeftTopRing.Checked = parameter.IsLeftTopRingOn;
            this._checkBoxRightTopRing.Checked = parameter.IsRightTopRingOn;
            this._checkBoxLeftBottomRing.Checked = parameter.IsLeftBottomRingOn;
            this._checkBoxRightBottomRing.Checked = parameter.IsRightBottomRingOn;

            // A power outside LightPowerRange makes setting Value throw.
            this._numericUpDownCoaxialPower.Value = parameter.CoaxialPower;
            this._numericUpDownLeftTopRingPower.Value = parameter.LeftTopRingPower;
            this._numericUpDownRightTopRingPower.Value = parameter.RightTopRingPower;
            this._numericUpDownLeftBottomRingPower.Value = parameter.LeftBottomRingPower;
            this._numericUpDownRightBottomRingPower.Value = parameter.RightBottomRingPower;

            this._isUiUpdating = false;
        }

        /// <summary>
        /// 照明のオン/オフ、強度 変更時の処理
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void LightParameter_Changed(object sender, EventArgs e)
        {
            if (this._isUiUpdating)
            {
                return;
            }

            // The light parameter is written as a whole, so every control's value is sent.
            LightParameter parameter = new LightParameter
            {
                IsCoaxialOn = this._checkBoxCoaxial.Checked,
                IsLeftTopRingOn = this._checkBoxLeftTopRing.Checked,
                IsRightTopRingOn = this._checkBoxRightTopRing.Checked,
                IsLeftBottomRingOn = this._checkBoxLeftBottomRing.Checked,
                IsRightBottomRingOn = this._checkBoxRightBottomRing.Checked,
                CoaxialPower = (byte)this._numericUpDownCoaxialPower.Value,
                LeftTopRingPower = (byte)this._numericUpDownLeftTopRingPower.Value,
                RightTopRingPower = (byte)this._numericUpDownRightTopRingPower.Value,
                LeftBottomRingPower = (byte)this._numericUpDownLeftBottomRingPower.Value,
                RightBottomRingPower = (byte)this._numericUpDownRightBottomRingPower.Value
            };
            // The reload runs after both success and failure; because the flag is set during the
            // reload, one user edit gives exactly one write and one read.
            ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.LightControl.SetLightParameter(parameter));

            // Read back, so the form shows what the instrument actually holds.
            this.InitializeLightParameter();
        }
    }
}
