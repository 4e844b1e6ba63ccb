/*
 * Lets the user view and change two groups of laser image settings on the instrument behind the
 * IVkObject: the image filter (colour order, gamma, offset, saturation display) and the edge
 * enhancement (type, direction, intensity). Initialize reads both groups once and fills the
 * controls while _isUiUpdating is set, so the change handlers ignore those writes made by the code
 * itself. After that, an edit to any control rebuilds its whole group from the current control
 * values and sends it in one set call, showing an error on failure. The DropDown handlers only
 * resize their lists.
 */
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using RemoteOperation.SampleApp.CSharp.Utility;
using System;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// レーザ表示設定画面
    /// </summary>
    public partial class LaserDisplaySettingForm : Form
    {
        /// <summary>
        /// Instrument handle from the constructor; every read and write in this form goes through
        /// its MeasureParameterControl.
        /// </summary>
        IVkObject _vkObject;
        /// <summary>
        /// True while the code itself writes control values; each change handler returns early
        /// while it is set, so those writes are not sent back to the instrument.
        /// </summary>
        bool _isUiUpdating = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vkObject">IVkObject</param>
        public LaserDisplaySettingForm(IVkObject vkObject)
        {
            // Stored before Initialize runs, because Initialize reads both setting groups through
            // it.
            _vkObject = vkObject;
            this.InitializeComponent();
            this.Initialize();
        }

        /// <summary>
        /// イメージ調整初期化
        /// </summary>
        private void Initialize()
        {
            // Raised before any DataSource or value is assigned, since those assignments raise
            // SelectedIndexChanged, ValueChanged or CheckedChanged.
            _isUiUpdating = true;

            LaserImageFilterParameter laserImageFilterParameter;
            // レーザ画像フィルタ取得
            var result = _vkObject.MeasureParameterControl.GetLaserImageFilterParameter(out laserImageFilterParameter);
            // 表示レイアウト
            // The colour order list gets its items even if this read fails, so a later edit to
            // gamma, offset or the check box sends its first item.
            _comboBoxColorOrder.DataSource = Enum.GetValues(typeof(ColorOrder));
            // On a failed read the gamma, offset and check box keep their designer values.
            if (result == VK_Result.Success)
            {
                _comboBoxColorOrder.SelectedItem = laserImageFilterParameter.ColorOrder;
                // The double from the instrument is converted to decimal; it must lie within the
                // box's Minimum and Maximum, or the NumericUpDown Value setter throws.
                _numericUpDownGamma.Value = (decimal)laserImageFilterParameter.Gamma;
                _numericUpDownOffset.Value = laserImageFilterParameter.Offset;
                _checkBoxSaturationDisplay.Checked = laserImageFilterParameter.SaturationDisplay;
            }

            // If this read fails, the three edge combo boxes get no DataSource and stay empty.
            LaserEdgeEnhancement laserEdgeEnhancement;
            // レーザ輪郭強調取得
            result = _vkObject.MeasureParameterControl.GetLaserEdgeEnhancement(out laserEdgeEnhancement);
            if (result == VK_Result.Success)
            {
                // フィルタ
                _comboBoxEdgeEnhancementType.DataSource = Enum.GetValues(typeof(LaserLinearFilterType));
                // Each list gets its DataSource before its SelectedItem, because a selection can
                // only match an item already in the list.
                _comboBoxEdgeEnhancementType.SelectedItem = laserEdgeEnhancement.Type;
                _comboBoxEdgeEnhancementDirection.DataSource = Enum.GetValues(typeof(LaserEdgeEnhancementDirection));
                _comboBoxEdgeEnhancementDirection.SelectedItem = laserEdgeEnhancement.Direction;
                _comboBoxEdgeEnhancementIntensity.DataSource = Enum.GetValues(typeof(LaserEdgeEnhancementIntensity));
                _comboBoxEdgeEnhancementIntensity.SelectedItem = laserEdgeEnhancement.Intensity;
            }
            // Cleared only after both groups are loaded, so from here on each user change is sent.
            _isUiUpdating = false;
        }

        /// <summary>
        /// 彩度表示 チェックボックス 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _checkBoxSaturationDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating == true)
            {
                return;
            }
            // The check box, offset, gamma and colour order share this setter, so a change to any
            // one resends all four values.
            UpdateLaserImageFilterParameter();
        }

        /// <summary>
        /// オフセット 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _numericUpDownOffset_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating == true)
            {
                return;
            }
            UpdateLaserImageFilterParameter();
        }

        /// <summary>
        /// Gamma(γ) 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _numericUpDownGamma_ValueChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating == true)
            {
                return;
            }
            UpdateLaserImageFilterParameter();
        }

        /// <summary>
        /// 並び順を変更したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _comboBoxColorOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating == true)
            {
                return;
            }
            UpdateLaserImageFilterParameter();
        }

        /// <summary>
        /// フィルタ 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _comboBoxEdgeEnhancementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating == true)
            {
                return;
            }
            // Type, direction and intensity are sent together, so changing one also resends the
            // other two as they are shown.
            UpdateLaserEdgeEnhancement();
        }

        /// <summary>
        /// 検出方向 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _comboBoxEdgeEnhancementDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isUiUpdating == true)
            {
                return;
            }
            UpdateLaserEdgeEnhancement();
        }

        /// <summary>
        /// 検出感度 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _comboBoxEdgeEnhancementIntensity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(_isUiUpdating == true)
            {
                return;
            }
            UpdateLaserEdgeEnhancement();
        }

        /// <summary>
        /// UI更新・レーザ画像フィルタ設定
        /// </summary>
        private void UpdateLaserImageFilterParameter()
        {
            // Built from what the controls show now, not from the values read at start. Offset has
            // no decimal places, so the int cast drops no fraction.
            var param = new LaserImageFilterParameter()
            {
                ColorOrder = (ColorOrder)_comboBoxColorOrder.SelectedItem,
                Gamma = (double)_numericUpDownGamma.Value,
                Offset = (int)_numericUpDownOffset.Value,
                SaturationDisplay = _checkBoxSaturationDisplay.Checked
            };
            // The instrument's result code is kept and passed to the error helper below.
            var result = _vkObject.MeasureParameterControl.SetLaserImageFilterParameter(param);

            // On failure the controls keep the user's value; nothing is read back from the
            // instrument.
            ErrorMessageUtility.ShowErrorIfFailed(this, result);
        }

        /// <summary>
        /// UI更新・レーザ輪郭強調設定
        /// </summary>
        private void UpdateLaserEdgeEnhancement()
        {
            // Each cast unboxes the combo's selected enum value, so every list needs an item
            // selected when this runs.
            var param = new LaserEdgeEnhancement()
            {
                Type = (LaserLinearFilterType)_comboBoxEdgeEnhancementType.SelectedItem,
                Direction = (LaserEdgeEnhancementDirection)_comboBoxEdgeEnhancementDirection.SelectedItem,
                Intensity = (LaserEdgeEnhancementIntensity)_comboBoxEdgeEnhancementIntensity.SelectedItem
            };
            var result = _vkObject.MeasureParameterControl.SetLaserEdgeEnhancement(param);

            // As above, a failed set leaves the combo boxes showing the rejected choice.
            ErrorMessageUtility.ShowErrorIfFailed(this, result);
        }

        private void _comboBoxColorOrder_DropDown(object sender, EventArgs e)
        {
            // Widens the open list through the shared helper so long item names fit; it is
            // recomputed each time the list opens.
            ComboBoxOperator.UpdateDropDownWidth(_comboBoxColorOrder);
        }

        private void _comboBoxEdgeEnhancementType_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(_comboBoxEdgeEnhancementType);
        }

        private void _comboBoxEdgeEnhancementDirection_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(_comboBoxEdgeEnhancementDirection);
        }

        /// <summary>
        /// Same width update for the intensity list.
        /// </summary>
        private void _comboBoxEdgeEnhancementIntensity_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(_comboBoxEdgeEnhancementIntensity);
        }
    }
}
