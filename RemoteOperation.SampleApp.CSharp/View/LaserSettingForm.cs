using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// レーザ設定画面
    /// </summary>
    public partial class LaserSettingForm : Form
    {
        /// <summary>
        /// Shared by both windows; the display settings window is given the same instance when it
        /// is opened.
        /// </summary>
        IVkObject _vkObject;
        /// <summary>
        /// While true, the change handlers return without sending anything, so values loaded from
        /// the instrument are not written straight back.
        /// </summary>
        bool _isUiUpdating = false;

        /// <summary>
        /// レーザ表示設定画面
        /// </summary>
        LaserDisplaySettingForm _laserDisplaySettingForm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vkObject">IVkObject</param>
        public LaserSettingForm(IVkObject vkObject)
        {
            this.InitializeComponent();
            _vkObject = vkObject;
            this.InitializeParameter();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        internal void InitializeParameter()
        {
            // Filling the combo box and the numeric box raises their change events; the flag keeps
            // those from being sent as user edits.
            _isUiUpdating = true;

            this.InitializeComboBoxLaserNdFilter();
            this.InitializeNumericUpDownLaserGain();

            // Cleared only after both fields are loaded. An exception in between would leave every
            // handler silenced.
            _isUiUpdating = false;
        }

        /// <summary>
        /// レーザ明るさ初期化
        /// </summary>
        private void InitializeNumericUpDownLaserGain()
        {
            int laserGain;
            // レーザ明るさ 1 取得
            var result = _vkObject.MeasureParameterControl.GetLaserGain1(out laserGain);
            // On failure the control keeps its previous value, and no error is shown while the
            // window is loading.
            if (result == VK_Result.Success)
            {
                // The designer limits this box to 0 through 16000. Assigning a value outside that
                // range throws ArgumentOutOfRangeException.
                _numericUpDownLaserGain.Value = laserGain;
            }
        }

        /// <summary>
        /// ＮＤフィルタ初期化
        /// </summary>
        private void InitializeComboBoxLaserNdFilter()
        {
            // DataSource must be set before SelectedItem, otherwise there is no item to select.
            _comboBoxLaserNdFilter.DataSource = Enum.GetValues(typeof(LaserNdFilter));

            LaserNdFilter ndFilter;
            // NDフィルタ 1 取得
            var result = _vkObject.MeasureParameterControl.GetNdFilter1(out ndFilter);
            if (result == VK_Result.Success)
            {
                _comboBoxLaserNdFilter.SelectedItem = ndFilter;
            }
        }

        /// <summary>
        /// スライスゲイン自動設定ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SliceAutoGainButton_Click(object sender, EventArgs e)
        {
            // レーザ自動ゲイン 実行

            AsyncOperationRunner.RunAsyncOperation(_vkObject, this, service =>
            {
                // The settings are re-read right after RunAsyncOperation returns, so the refreshed
                // gain only matches the instrument if that call waits for auto gain to finish.
                return service.ExecuteLaserAutoGain();
            });

            // 表示更新
            this.InitializeParameter();
        }

        /// <summary>
        /// レーザ明るさ 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _numericUpDownLaserGain_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while the UI is loading, and also when the read-back below sets the value.
            if (_isUiUpdating == true)
            {
                return;
            }

            // レーザ明るさ 1 設定
            var result = _vkObject.MeasureParameterControl.SetLaserGain1((int)_numericUpDownLaserGain.Value);
            // エラーチェック
            ErrorMessageUtility.ShowErrorIfFailed(this, result);

            // レーザ明るさ 1 取得
            int laserGain;
            // The value is read back after the set, even if the set failed, so the box shows what
            // the instrument actually holds. It is shown under the flag, so nothing is sent again.
            var getResult = _vkObject.MeasureParameterControl.GetLaserGain1(out laserGain);
            if (getResult == VK_Result.Success)
            {
                _isUiUpdating = true;
                _numericUpDownLaserGain.Value = laserGain;
                _isUiUpdating = false;
            }
        }

        /// <summary>
        /// ＮＤフィルタ 変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _comboBoxLaserNdFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assigning DataSource selects the first item and raises this event; the flag stops
            // that default from being sent.
            if (_isUiUpdating == true)
            {
                return;
            }

            // NDフィルタ 1 設定
            var result = _vkObject.MeasureParameterControl.SetNdFilter1((LaserNdFilter)_comboBoxLaserNdFilter.SelectedItem);
            // エラーチェック
            ErrorMessageUtility.ShowErrorIfFailed(this, result);
        }

        /// <summary>
        /// イメージ調整のボタンを押した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // 既にレーザ表示設定画面が開いている場合にリソースを開放する
            using (_laserDisplaySettingForm) { }

            // レーザ表示設定を開く
            _laserDisplaySettingForm = new LaserDisplaySettingForm(_vkObject);
            // Opened modeless with this window as owner. Any previous instance is disposed by the
            // using block above, which does nothing if the field is null.
            _laserDisplaySettingForm.Show(this);
        }

        private void _comboBoxLaserNdFilter_DropDown(object sender, EventArgs e)
        {
            ComboBoxOperator.UpdateDropDownWidth(_comboBoxLaserNdFilter);
        }
    }
}
