/*
 * Main window of a sample client that drives a remote measuring instrument through one shared
 * IVkObject. Most buttons and controls make a single device call and pass any non-success
 * VK_Result to ErrorMessageUtility. The form starts with its device groups disabled. A successful
 * Connect must come first: InitializeSampleFormParameter then copies the zoom, scan mode, spectral
 * layers and interferometry settings from the device into the controls, the poll timer starts and
 * the groups are enabled. Long operations go through AsyncOperationRunner, and their results are
 * then fetched with MeasureDataControl getters and saved to files or shown in modal forms; the
 * settings windows are modeless and each is kept to one live instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// SampleForm.
    /// </summary>
    public partial class SampleForm : Form
    {
        //
        // メンバ変数
        //
        /// <summary>
        /// VkObject.
        /// </summary>
        private readonly IVkObject _vkObject;

        /// <summary>
        /// Ui更新中か取得または設定します。
        /// </summary>
        private bool _isUiUpdating;

        /// <summary>
        /// _completeTokenSourceを初期化します。
        /// </summary>
        private CancellationTokenSource _completeTokenSource = new CancellationTokenSource();

        /// <summary>
        /// _xyStageForm
        /// </summary>
        private XyStageForm _xyStageForm;

        /// <summary>
        /// _cameraSettingForm
        /// </summary>
        private CameraSettingForm _cameraSettingForm;

        /// <summary>
        /// _laserSettingForm
        /// </summary>
        private LaserSettingForm _laserSettingForm;

        /// <summary>
        /// _lightingSettingForm
        /// </summary>
        private LightingSettingForm _lightingSettingForm;

        /// <summary>
        /// _teachingExecuteForm
        /// </summary>
        private TeachingExecuteForm _teachingExecuteForm;

        /// <summary>
        /// Container that the designer passes to the poll timer, so disposing it in Dispose also
        /// disposes _timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisconnect;
        private System.Windows.Forms.Button buttonStartCameraLive;
        private System.Windows.Forms.Button buttonStartLaserLive;
        private System.Windows.Forms.Button buttonCameraSetting;
        private System.Windows.Forms.Button buttonXyStageSetting;
        private System.Windows.Forms.Button ButtonLaserParameterSetting;
        private System.Windows.Forms.GroupBox _liveMovieConfigGroupBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBoxXyStage;
        private System.Windows.Forms.Button ButtonSaveVk6File;
        private RevolverControl revolverControl;
        private ZStageControl zStageControl;
        private System.Windows.Forms.Button ButtonSaveVk4File;
        private System.Windows.Forms.Button ButtonPreviewResult;
        private System.Windows.Forms.Button ButtonRunScan;
        private System.Windows.Forms.GroupBox groupBoxScanMode;
        private System.Windows.Forms.RadioButton _radioButtonLaserConfocal;
        private System.Windows.Forms.RadioButton _radioButtonFocusVariation;
        private System.Windows.Forms.Button buttonSnapshotAsImage;
        private FocusVariationForm focusVaritionControl;
        private LaserConfocalForm laserConfocalControl;
        private System.Windows.Forms.Button _buttonLightingSetting;
        private System.Windows.Forms.Button _buttonSaveMeasurementCondition;
        private System.Windows.Forms.Button _buttonLoadMeasurementCondition;
        private System.Windows.Forms.Button _buttonStart2DFocusSynthesis;
        private System.Windows.Forms.Button _buttonStartHdrSnapShot;
        private System.Windows.Forms.Button _buttonSaveSnapshot;
        private System.Windows.Forms.GroupBox _saveImageGroupBox;
        private System.Windows.Forms.GroupBox _scanGroupBox;
        private System.Windows.Forms.ComboBox _comboBoxOpticalZoom;
        private System.Windows.Forms.Button _buttonGetLastError;
        private System.Windows.Forms.Button _buttonHasLastError;
        private System.Windows.Forms.TextBox _textBoxViewType;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Poll timer started after a successful connect and stopped on disconnect. Each tick
        /// refreshes the view-type box and the scan-mode radios from the device.
        /// </summary>
        private System.Windows.Forms.Timer _timer;
        private System.Windows.Forms.GroupBox groupBoxOverlay;
        private System.Windows.Forms.RadioButton radioButtonCrossScale;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.Button _buttonGetLengthPerPixel;
        private System.Windows.Forms.Button _buttonExecuteSpectrum;
        private System.Windows.Forms.Button ButtonSaveVk7File;
        private System.Windows.Forms.Button _buttonEstimatePlaneAngle;
        private System.Windows.Forms.GroupBox _spectrumGroupBox;
        private System.Windows.Forms.ComboBox _layerComboBox;
        private System.Windows.Forms.ComboBox _baseMaterialComboBox;
        private System.Windows.Forms.Label _baseMaterialLabel;
        private System.Windows.Forms.Label _layerLabel;
        private System.Windows.Forms.Label _spectrometryAdaptorLabel;
        private System.Windows.Forms.Label _spectrometryAdaptorConnectedLabel;
        private System.Windows.Forms.Button _buttonExecuteStitching;
        private System.Windows.Forms.GroupBox _interferometryGroupBox;
        private System.Windows.Forms.ComboBox _interferometryScanQualityComboBox;
        private System.Windows.Forms.Label _InterferometryScanQualityLabel;
        private System.Windows.Forms.ComboBox _interferometryMeasurementSizeComboBox;
        private System.Windows.Forms.Label _interferometryMeasurementSizeLabel;
        private System.Windows.Forms.GroupBox _smartHdrGroupBox;
        private System.Windows.Forms.Label _smartHdrGainLabel;
        private System.Windows.Forms.NumericUpDown _smartHdrGainNumericUpDown;
        private System.Windows.Forms.ComboBox _smartHdrModeComboBox;
        private System.Windows.Forms.Label _smartHdrModeLabel;
        private System.Windows.Forms.NumericUpDown _samplingCountNumericUpDown;
        private System.Windows.Forms.Label _samplingCountLabel;
        private System.Windows.Forms.CheckBox _noiseHeightZeroCheckBox;
        private System.Windows.Forms.Button _buttonExecuteTeachingAnalysis;
        private System.Windows.Forms.RadioButton _radioButtonOverlayOther;
        private System.Windows.Forms.Button _otherBrowseButton;
        private System.Windows.Forms.TextBox _overlayOtherTextBox;

        //
        // コンストラクタ
        //
        /// <summary>
        /// SampleFormを初期化します。
        /// </summary>
        /// <param name="vkObject">IVkObject.</param>
        public SampleForm(IVkObject vkObject)
        {
            this.InitializeComponent();
            this._vkObject = vkObject;
            // Starts with every device group disabled. Because the && in SetConnectState
            // short-circuits on false, no XY-stage query is sent to the device before it is
            // connected.
            this.SetConnectState(false);
        }

        /// <summary>
        /// out引数を持つ関数。
        /// </summary>
        private delegate TK OutFunc<T, TK>(out T value);

        //
        // メソッド
        //

        /// <summary>
        /// 接続状態をセットします。
        /// </summary>
        /// <param name="isConnected">true：接続中</param>
        private void SetConnectState(bool isConnected)
        {
            // Each group's Enabled state follows the connection. Disabling a group box disables
            // all its child controls, so the user can't raise their handlers while disconnected.
            this._liveMovieConfigGroupBox.Enabled = isConnected;
            this.revolverControl.Enabled = isConnected;
            // The XY-stage group needs both a connection and a stage reported by the device. The
            // device query runs only when isConnected is true.
            this.groupBoxXyStage.Enabled = isConnected && this.ExistsXyStage();
            this.zStageControl.Enabled = isConnected;
            this.groupBoxScanMode.Enabled = isConnected;
            this.laserConfocalControl.Enabled = isConnected;
            this.focusVaritionControl.Enabled = isConnected;
            this._scanGroupBox.Enabled = isConnected;
            this._saveImageGroupBox.Enabled = isConnected;
            this.groupBoxOverlay.Enabled = isConnected;
            this._spectrumGroupBox.Enabled = isConnected;
            this._interferometryGroupBox.Enabled = isConnected;
        }

        /// <summary>
        /// XYステージが存在するかを取得します。
        /// </summary>
        /// <returns>XYステージが存在すればtrue</returns>
        private bool ExistsXyStage()
        {
            bool isExists;
            // True only when the call returns Success and the device reports a stage. On any other
            // result isExists is ignored and the XY-stage group stays disabled.
            return (this._vkObject.XyStage.GetXyStageExists(out isExists) == VK_Result.Success) && isExists;
        }

        /// <summary>
        /// ButtonConnectのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            VK_Result result = this._vkObject.Connect();
            ErrorMessageUtility.ShowErrorIfFailed(this, result);
            // Only a successful connect continues. A failure has already been shown by
            // ShowErrorIfFailed, and the form stays in its disconnected state.
            if (result == VK_Result.Success)
            {
                // Controls are loaded from the device before the timer starts and the groups are
                // enabled, so the first tick and the first user input see device values rather
                // than designer defaults.
                this.InitializeSampleFormParameter();
                this._timer.Start();
                this.SetConnectState(true);
            }
        }

        /// <summary>
        /// フォームのパラメーターを初期化します。
        /// </summary>
        private void InitializeSampleFormParameter()
        {
            // While this flag is true, the zoom and scan-mode handlers return early, so binding
            // the zoom combo and checking the radios here doesn't send the values just read back
            // to the device. The spectrum and interferometry handlers never read the flag. Their
            // combos use SelectionChangeCommitted, which WinForms raises only for user choices,
            // but the numeric and checkbox handlers still fire when a value changes and write it
            // back.
            this._isUiUpdating = true;
            this.InitializeNumericUpDownZoom();
            this.InitializeRadioButtonScanMode();
            this.InitializeSpectrumLayerSetting();
            this.InitializeInterferometrySetting();
            // The flag is cleared before the child controls initialize. They read the device
            // through their own Initialize calls and don't depend on this form's flag.
            this._isUiUpdating = false;

            // 他の画面のパラメーター初期化
            this.revolverControl.Initialize(this._vkObject);
            this.zStageControl.Initialize(this._vkObject);
            this.focusVaritionControl.Initialize(this._vkObject);
            this.laserConfocalControl.Initialize(this._vkObject);
        }

        /// <summary>
        /// カメラズームをコンボボックスに設定します。
        /// </summary>
        private void InitializeNumericUpDownZoom()
        {
            // Assigning DataSource selects the first enum value and raises SelectedIndexChanged.
            // The _isUiUpdating guard keeps that event from calling SetZoom.
            this._comboBoxOpticalZoom.DataSource = Enum.GetValues(typeof(OpticalZoom));
            OpticalZoom zoom;
            // If the zoom can't be read, the combo stays on the first enum value, which may differ
            // from the device until the user picks a value.
            if (this._vkObject.MeasureParameterControl.GetZoom(out zoom) == VK_Result.Success)
            {
                this._comboBoxOpticalZoom.SelectedItem = zoom;
            }
        }

        /// <summary>
        /// 取得したスキャンモードからRadioButtonのチェック状態を設定します。
        /// </summary>
        private void InitializeRadioButtonScanMode()
        {
            ScanMode mode;
            if (this._vkObject.MeasureParameterControl.GetScanMode(out mode) == VK_Result.Success)
            {
                // Each radio is set from an exact match, so any other mode leaves both unchecked.
                // On its next tick the timer then checks Focus Variation, unless an interferometry
                // lens is mounted.
                this._radioButtonFocusVariation.Checked = mode.Equals(ScanMode.FocusVariation);
                this._radioButtonLaserConfocal.Checked = mode.Equals(ScanMode.LaserConfocal);
            }
        }

        /// <summary>
        /// ButtonDisconnectのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            // Polling in the revolver control, the Z-stage control and this form stops before
            // Disconnect, so no tick makes device calls after the link is closed.
            this.revolverControl.StopTimer();
            this.zStageControl.StopTimer();
            this._timer.Stop();

            ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.Disconnect());
            // The groups are disabled even when Disconnect reports a failure.
            this.SetConnectState(false);
        }

        /// <summary>
        /// ButtonStartCameraLiveのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonStartCameraLive_Click(object sender, EventArgs e)
        {
            ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.ImageViewControl.StartCameraLive());
        }

        /// <summary>
        /// ButtonStartLaserLiveのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonStartLaserLive_Click(object sender, EventArgs e)
        {
            ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.ImageViewControl.StartLaserLive());
        }

        /// <summary>
        /// ButtonXyStageSettingのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonXyStageSetting_Click(object sender, EventArgs e)
        {
            // The empty using disposes the previous XY-stage window, which closes it if it is
            // still open. On the first click the field is null and the using does nothing, so the
            // form holds at most one live instance.
            using (this._xyStageForm)
            {
            }

            this._xyStageForm = new XyStageForm(this._vkObject);
            // Shown modeless with this form as owner, so it stays above the main window and both
            // windows remain usable.
            this._xyStageForm.Show(this);
        }

        /// <summary>
        /// ButtonCameraSettingのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonCameraSetting_Click(object sender, EventArgs e)
        {
            // Same replace-and-dispose step as the XY-stage button: the earlier camera window is
            // disposed before a new one is created.
            using (this._cameraSettingForm)
            {
            }

            this._cameraSettingForm = new CameraSettingForm(this._vkObject);
            this._cameraSettingForm.Show(this);
        }

        /// <summary>
        /// ButtonSaveVk4FileのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonSaveVk4File_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the block ends. The device is asked to write the file
            // only after the user confirms a path.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "VK4 file|*.vk4";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.MeasureDataControl.SaveAsVk4(saveFileDialog.FileName));
                }
            }
        }

        /// <summary>
        /// ButtonSaveVk6FileのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonSaveVk6File_Click(object sender, EventArgs e)
        {
            // Same flow as the VK4 save, using the .vk6 filter and SaveAsVk6.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "VK6 file|*.vk6";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.MeasureDataControl.SaveAsVk6(saveFileDialog.FileName));
                }
            }
        }

        /// <summary>
        /// ButtonSaveVk7FileのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonSaveVk7File_Click(object sender, EventArgs e)
        {
            // Same flow again, using the .vk7 filter and SaveAsVk7.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "VK7 file|*.vk7";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.MeasureDataControl.SaveAsVk7(saveFileDialog.FileName));
                }
            }
        }

        /// <summary>
        /// ButtonRunScanのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonRunScan_Click(object sender, EventArgs e)
        {
            // The previous token source is disposed before it is replaced. Each scan gets a fresh
            // source, which RunAsyncScan receives together with the device and this form.
            using (this._completeTokenSource)
            {
            }
            this._completeTokenSource = new CancellationTokenSource();
            AsyncOperationRunner.RunAsyncScan(this._vkObject, this._completeTokenSource, this);
        }

        /// <summary>
        /// IDrawerParameterAccessor.SetZoomのコマンドを送信します。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _comboBoxOpticalZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guard for the read-back in InitializeNumericUpDownZoom. Without it, binding the data
            // source there would send the first enum value to the device before the real zoom is
            // selected.
            if (this._isUiUpdating)
            {
                return;
            }

            // The cast holds because the combo's DataSource is the array of OpticalZoom values.
            ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.MeasureParameterControl.SetZoom((OpticalZoom)this._comboBoxOpticalZoom.SelectedItem));
        }

        /// <summary>
        /// ButtonLaserParameterSettingのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonLaserParameterSetting_Click(object sender, EventArgs e)
        {
            using (this._laserSettingForm)
            {
            }

            this._laserSettingForm = new LaserSettingForm(this._vkObject);
            this._laserSettingForm.Show(this);
        }

        /// <summary>
        /// 解析結果のプレビューボタンのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonPreviewResult_Click(object sender, EventArgs e)
        {
            Size size;
            // The data size and the measurement parameters are both fetched before the preview
            // opens. Either failure shows the error and stops, so ResultPreviewForm is only built
            // when both values are available.
            VK_Result result = this._vkObject.MeasureDataControl.GetDataSize(out size);
            ErrorMessageUtility.ShowErrorIfFailed(this, result);
            if (result != VK_Result.Success)
            {
                return;
            }

            MeasurementParameter parameter;
            VK_Result parameterResult = this._vkObject.MeasureDataControl.GetMeasurementResultParameter(out parameter);
            ErrorMessageUtility.ShowErrorIfFailed(this, parameterResult);
            if (parameterResult != VK_Result.Success)
            {
                return;
            }

            // Shown modally and disposed when it closes, unlike the modeless settings windows.
            using (ResultPreviewForm form = new ResultPreviewForm(this._vkObject, size, parameter))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// ButtonSnapshotAsImageのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void buttonSnapshotAsImage_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // The filter has two entries. The chosen file name, with whichever extension the
                // user selected, is passed unchanged to SaveSnapshotAsImage.
                saveFileDialog.Filter = "JPEG File(*.jpg)|*.jpg|TIFF File(*.tif)|*.tif";

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.ImageViewControl.SaveSnapshotAsImage(saveFileDialog.FileName));
                }
            }
        }

        /// <summary>
        /// _buttonSaveSnapShotのClick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonSaveSnapshot_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Vk4 file|*.vk4";

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Differs from the image-snapshot button only in the device call,
                    // SaveSnapshot, and in its .vk4 filter.
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.ImageViewControl.SaveSnapshot(saveFileDialog.FileName));
                }
            }
        }

        /// <summary>
        /// _buttonStart2DFocusSynthesisのClick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonStart2DFocusSynthesis_Click(object sender, EventArgs e)
        {
            // GetBitmap asks for a path first. Only then does it run the focus synthesis through
            // AsyncOperationRunner and fetch the image with Get2DFocusSynthesisImage. The OutFunc
            // delegate type is what lets that getter, which has an out parameter, be passed as a
            // method group.
            this.GetBitmap(this.Start2DFocusSynthesis, this._vkObject.MeasureDataControl.Get2DFocusSynthesisImage);
        }

        /// <summary>
        /// _buttonStartHdrSnapShotのClick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonStartHdrSnapShot_Click(object sender, EventArgs e)
        {
            // Same flow with the HDR snapshot operation and its image getter.
            this.GetBitmap(this.StartHdrSnapshot, this._vkObject.MeasureDataControl.GetHdrSnapshotImage);
        }

        /// <summary>
        /// _buttonEstimatePlaneAngleのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonEstimatePlaneAngle_Click(object sender, EventArgs e)
        {
            // Fail is the starting value for when the delegate never assigns a result.
            VK_Result scanResult = VK_Result.Fail;
            // The outcome is recorded in scanResult from inside the delegate, and this method
            // reads it once RunAsyncOperation returns. That only works if the runner has finished
            // calling the delegate by then. If the delegate never runs, the Fail start
            // value causes an early return.
            AsyncOperationRunner.RunAsyncOperation(this._vkObject, this, service =>
                {
                    scanResult = service.EstimatePlaneAngle();
                    return scanResult;
                });

            // A failed estimation makes this method return without a message of its own. The plane
            // angle is read only after the delegate recorded Success.
            if (scanResult != VK_Result.Success)
            {
                return;
            }

            PlaneAngleResult planeAngleResult;
            // Reads the angles produced by the estimation just run. A failure here is shown
            // through the error dialog.
            VK_Result getResult = this._vkObject.MeasureDataControl.GetPlaneAngle(out planeAngleResult);

            if (getResult != VK_Result.Success)
            {
                ErrorMessageUtility.ShowErrorIfFailed(this, getResult);
                return;
            }

            // Builds a two-line message. For example, X 1.5 and Y -0.25 give "X angle degree :
            // 1.5" and "Y angle degree :  -0.25". StringBuilder formats the doubles with the
            // current culture.
            StringBuilder message = new StringBuilder();
            message.Append("X angle degree :  ");
            message.Append(planeAngleResult.XAngleDegree);
            message.Append(Environment.NewLine);
            message.Append("Y angle degree :  ");
            message.Append(planeAngleResult.YAngleDegree);
            MessageBox.Show(this, message.ToString());
        }

        /// <summary>
        /// _buttonExecuteSpectrumのクリックイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonExecuteSpectrum_Click(object sender, EventArgs e)
        {
            // scanResult captures the outcome reported by the delegate. Its Fail starting value
            // means that if the delegate never ran, the method returns before asking for a result.
            VK_Result scanResult = VK_Result.Fail;
            AsyncOperationRunner.RunAsyncOperation(this._vkObject, this, service =>
                {
                    scanResult = service.ExecuteSpectrumFilmThicknessScan();
                    return scanResult;
                });

            if (scanResult != VK_Result.Success)
            {
                return;
            }

            SpectrumFilmThicknessResult result;
            VK_Result getResult = this._vkObject.MeasureDataControl.GetSpectrumFilmThicknessResult(out result);

            if (getResult != VK_Result.Success)
            {
                ErrorMessageUtility.ShowErrorIfFailed(this, getResult);
                return;
            }

            // The result is disposable. It stays alive until the modal form has closed, because
            // the form is initialized from it and shown before either is disposed.
            using (result)
            {
                using (SpectrumFilmThicknessResultForm form = new SpectrumFilmThicknessResultForm())
                {
                    form.Initialize(result);
                    form.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// ビットマップを取得し、保存ファイル選択ダイアログを表示して保存します。
        /// </summary>
        /// <param name="createImage">保存するためのイメージを作成する処理</param>
        /// <param name="outFunc">保存するイメージ情報を取得してVK_Resultを返す関数</param>
        private void GetBitmap(Action createImage, OutFunc<Bitmap, VK_Result> outFunc)
        {
            // Callers pass the device step and the image getter separately so that the path is
            // asked for first. Cancelling the dialog returns before createImage runs, so no
            // operation is started.
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Bitmap file|*.bmp";

                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // The operation runs before outFunc so that the getter reads the image that
                // operation produced.
                createImage();
                Bitmap image;
                VK_Result result = outFunc(out image);

                // A failed getter shows the error. A getter that succeeds but returns no image
                // makes the method return silently, and no file is written.
                if (result != VK_Result.Success)
                {
                    ErrorMessageUtility.ShowErrorIfFailed(this, result);
                    return;
                }

                if (image == null)
                {
                    return;
                }

                // 保存
                using (image)
                {
                    // The bitmap comes from the device getter and is disposed right after it is
                    // written to the path chosen in the dialog.
                    image.Save(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// _radioButtonFocusVariationのChecked Changed時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _radioButtonFocusVariation_CheckedChanged(object sender, EventArgs e)
        {
            // Guard for the read-back in InitializeRadioButtonScanMode, which checks these radios
            // with the flag set.
            if (this._isUiUpdating)
            {
                return;
            }

            // CheckedChanged fires for the radio being checked and for the one being unchecked.
            // Only the newly checked radio sends SetScanMode, so one switch makes one device call.
            // The result of that call isn't checked.
            if (this._radioButtonFocusVariation.Checked)
            {
                this._vkObject.MeasureParameterControl.SetScanMode(ScanMode.FocusVariation);
            }
        }

        /// <summary>
        /// _radioButtonLaserConfocalのChecked Changed時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _radioButtonLaserConfocal_CheckedChanged(object sender, EventArgs e)
        {
            if (this._isUiUpdating)
            {
                return;
            }

            // Mirror of the Focus Variation handler. It acts only when this radio becomes checked.
            if (this._radioButtonLaserConfocal.Checked)
            {
                this._vkObject.MeasureParameterControl.SetScanMode(ScanMode.LaserConfocal);
            }
        }

        /// <summary>
        /// _buttonLightingSettingのClickイベント
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonLightingSetting_Click(object sender, EventArgs e)
        {
            // Same replace-and-dispose step for the lighting window.
            using (this._lightingSettingForm)
            {
            }

            this._lightingSettingForm = new LightingSettingForm(this._vkObject);
            this._lightingSettingForm.Show(this);
        }

        /// <summary>
        /// _buttonSaveMeasurementConditionのClick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonSaveMeasurementCondition_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "PR7 file|*.pr7";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes the device's current measurement parameters to the chosen file.
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.MeasureParameterControl.SaveMeasurementParameter(saveFileDialog.FileName));
                }
            }
        }

        /// <summary>
        /// _buttonLoadMeasurementConditionのClick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonLoadMeasurementCondition_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // A single filter entry covers five extensions, so measurement parameters can be
                // loaded from parameter files and from saved measurement files alike.
                openFileDialog.Filter = "PR6 or PR7 or VK4 or VK6 or VK7 file(*.pr6, *.pr7, *.vk4, *.vk6, *.vk7)|*.pr6;*.pr7;*.vk4;*.vk6;*.vk7";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.MeasureParameterControl.LoadMeasurementParameter(openFileDialog.FileName));
                    // The refresh runs whether or not the load succeeded. It re-reads every
                    // control on this form from the device.
                    this.InitializeParameter();
                }
            }
        }

        /// <summary>
        /// フォーム上のコントロールの表示内容をデバイスの設定と一致させます。
        /// </summary>
        private void InitializeParameter()
        {
            // SampleFormの設定を再取得
            this.InitializeSampleFormParameter();

            // XYステージフォーム
            if (this._xyStageForm != null)
            {
                // Only the XY-stage, camera and laser windows are refreshed here. A null field
                // means that window was never opened. The lighting and teaching windows are not
                // re-read.
                this._xyStageForm.InitializeParameter();
            }

            // カメラ設定フォーム
            if (this._cameraSettingForm != null)
            {
                this._cameraSettingForm.InitializeParameter();
            }

            // レーザー設定フォーム
            if (this._laserSettingForm != null)
            {
                this._laserSettingForm.InitializeParameter();
            }
        }

        /// <summary>
        /// _comboBoxOpticalZoomのDropDownイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _comboBoxOpticalZoom_DropDown(object sender, EventArgs e)
        {
            // Resizes the drop-down list through ComboBoxOperator each time it opens.
            ComboBoxOperator.UpdateDropDownWidth(this._comboBoxOpticalZoom);
        }

        /// <summary>
        /// _buttonGetLastErrorのClick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonGetLastError_Click(object sender, EventArgs e)
        {
            ErrorCode errorCode;
            // The code name is shown after any error dialog, whatever GetLastError returned.
            ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.AsyncOperationService().GetLastError(out errorCode));
            MessageBox.Show(this, Enum.GetName(typeof(ErrorCode), errorCode));
        }

        /// <summary>
        /// _buttonHasLastErrorのClick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonGetHasError_Click(object sender, EventArgs e)
        {
            bool hasLastError;
            ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.AsyncOperationService().HasLastError(out hasLastError));
            // Shows True or False, formatted with the invariant culture.
            MessageBox.Show(this, hasLastError.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// _timerのTick時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _timer_Tick(object sender, EventArgs e)
        {
            ViewType viewType;
            // The view-type box is updated only on a successful read; otherwise it keeps the last
            // value shown.
            if (this._vkObject.ImageViewControl.GetViewType(out viewType) == VK_Result.Success)
            {
                this._textBoxViewType.Text = Enum.GetName(typeof(ViewType), viewType);
            }

            LensInformation lensInformation;
            if (this._vkObject.Lens.GetCurrentLensInformation(out lensInformation) == VK_Result.Success && lensInformation != null)
            {
                // With an interferometry lens, both radios are cleared. Unchecking sends nothing
                // to the device, because the scan-mode handlers act only on the radio that becomes
                // checked.
                if (lensInformation.IsInterferometryLens)
                {
                    this._radioButtonFocusVariation.Checked = false;
                    this._radioButtonLaserConfocal.Checked = false;
                }
                else
                {
                    // For any other lens, the form makes sure one mode is selected. Checking Focus
                    // Variation raises its handler, which runs with _isUiUpdating false and so
                    // sends SetScanMode(FocusVariation) to the device.
                    if (this._radioButtonFocusVariation.Checked == false && this._radioButtonLaserConfocal.Checked == false)
                    {
                        this._radioButtonFocusVariation.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// オーバーレイ表示確認用のチェックボックス。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void radioButtonNone_CheckedChanged(object sender, EventArgs e)
        {
            // All three overlay radios call the same routine. It decides only from the current
            // Checked states, so it doesn't matter which radio raised the event.
            this.ChangeOverlayState();
        }

        /// <summary>
        /// オーバーレイ表示確認用のチェックボックス。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void radioButtonCrossScale_CheckedChanged(object sender, EventArgs e)
        {
            this.ChangeOverlayState();
        }

        /// <summary>
        /// オーバーレイ表示確認用のチェックボックス。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _radioButtonOverlayOther_CheckedChanged(object sender, EventArgs e)
        {
            this.ChangeOverlayState();
        }

        /// <summary>
        /// オーバーレイの状態を切り替えます。
        /// </summary>
        private void ChangeOverlayState()
        {
            // None clears any overlay and skips the live-size query.
            if (this.radioButtonNone.Checked)
            {
                ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.ImageViewControl.ClearOverlay());
                return;
            }
            Size size;
            // Without the live image size, no overlay is built and nothing is reported.
            if (this._vkObject.ImageViewControl.GetCurrentLiveImageSize(out size) != VK_Result.Success)
            {
                return;
            }

            // Any exception raised while building or setting the overlay is caught and ignored. An
            // example is the Bitmap constructor failing on an empty or missing path. The current
            // overlay then stays in place and no message appears.
            try
            {
                // Cross scale builds a bitmap sized to the live image. Otherwise the file named in
                // the text box is loaded as it is, without resizing. In both cases the bitmap is
                // disposed after SetOverlay.
                using (Bitmap bitmap = this.radioButtonCrossScale.Checked ? this.CreateCrossScaleOverlay(size)
                                                                          : new Bitmap(this._overlayOtherTextBox.Text))
                {
                    ErrorMessageUtility.ShowErrorIfFailed(this, this._vkObject.ImageViewControl.SetOverlay(bitmap));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 十字のスケールを作成します。
        /// </summary>
        /// <param name="size">ライブ画像の大きさ</param>
        /// <returns>十字のスケール</returns>
        private Bitmap CreateCrossScaleOverlay(Size size)
        {
            // Uses 32-bit ARGB, so the cleared background keeps alpha 0 and only the red lines are
            // opaque.
            Bitmap bitmap = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(System.Drawing.Color.Transparent);
                using (Pen pen = new Pen(System.Drawing.Color.Red, 3))
                {
                    // The lines cross at the centre. For a 640 by 480 image, the horizontal line
                    // runs at y = 240 from x 0 to 640 and the vertical line runs at x = 320 from y
                    // 0 to 480, both 3 pixels wide.
                    g.DrawLine(pen, new PointF(0, size.Height / 2f), new PointF(size.Width, size.Height / 2f));
                    g.DrawLine(pen, new PointF(size.Width / 2f, 0), new PointF(size.Width / 2f, size.Height));
                }
            }

            // The caller owns the returned bitmap and must dispose it; ChangeOverlayState does so
            // with its using block.
            return bitmap;
        }

        /// <summary>
        /// 参照ボタンのクリック時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _otherBrowseButton_Click(object sender, EventArgs e)
        {
            // The overlay is re-applied before the dialog opens, using the path already in the
            // text box.
            this.ChangeOverlayState();
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image file(*.bmp, *.BMP, *.tiff)|*.bmp;*.BMP;*.tiff";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Assigning the path raises TextChanged. That re-applies the overlay from the new
                // file when the Other radio is checked; otherwise the path is just stored.
                this._overlayOtherTextBox.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// オーバーレイ指定ファイルテキスト変更時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _overlayOtherTextBox_TextChanged(object sender, EventArgs e)
        {
            // Typing in the box also re-applies the overlay on each change while Other is checked.
            // Incomplete paths fail quietly inside ChangeOverlayState's catch.
            if (this._radioButtonOverlayOther.Checked)
            {
                this.ChangeOverlayState();
            }
        }

        /// <summary>
        /// _buttonGetLengthPerPixelのClickイベント
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonGetLengthPerPixel_Click(object sender, EventArgs e)
        {
            double length;
            VK_Result ret = this._vkObject.MeasureDataControl.GetLengthPerPixelInMicroMeter(out length);
            ErrorMessageUtility.ShowErrorIfFailed(this, ret);
            // A failed read shows the error and skips the message.
            if (ret != VK_Result.Success)
            {
                return;
            }

            // F3 keeps three decimals: 0.12345 shows as "LengthPerPixel: 0.123 Micrometer".
            // string.Format uses the current culture, so the decimal separator may be a comma.
            MessageBox.Show(this, string.Format("LengthPerPixel: {0:F3} Micrometer", length));
        }

        /// <summary>
        /// 分光膜厚の「layer」「Base material」設定イニシャライズ処理
        /// </summary>
        private void InitializeSpectrumLayerSetting()
        {
            // Spectrum Layer setting
            string[] list;
            if (this._vkObject.MeasureParameterControl.GetSpectralLayerList(out list) == VK_Result.Success)
            {
                // Each combo gets its own array copy. Two controls bound to the same instance
                // share one position in the form's BindingContext, so choosing a layer would also
                // move the base-material selection.
                this._layerComboBox.DataSource = list.ToArray();
                this._baseMaterialComboBox.DataSource = list.ToArray();
            }

            bool isForceSet = false;

            // 現在layerの取得
            string currentLayer;
            // A null or empty layer from the device means none is set. A fixed index in the list
            // is then selected as the default and flagged to be sent to the device.
            if (this._vkObject.MeasureParameterControl.GetSpectralLayer(out currentLayer) == VK_Result.Success)
            {
                if (string.IsNullOrEmpty(currentLayer))
                {
                    this._layerComboBox.SelectedIndex = 65;
                    isForceSet = true;
                }
                else
                {
                    this._layerComboBox.SelectedItem = currentLayer;
                }
            }

            // 現在のBase materialを取得
            string currentBaseMaterial;
            if (this._vkObject.MeasureParameterControl.GetSpectralBaseMaterial(out currentBaseMaterial) == VK_Result.Success)
            {
                // Same handling for the base material, with its own default index.
                if (string.IsNullOrEmpty(currentBaseMaterial))
                {
                    this._baseMaterialComboBox.SelectedIndex = 62;
                    isForceSet = true;
                }
                else
                {
                    this._baseMaterialComboBox.SelectedItem = currentBaseMaterial;
                }
            }

            // layerかBase Materialが未設定だった場合、初期値を流す。
            if (isForceSet)
            {
                // SelectionChangeCommitted isn't raised by these code-made selections, so the
                // defaults reach the device only through this explicit call. If neither value was
                // empty, the device keeps its own settings.
                this.SetSpectralLayer();
            }

            // 分光膜厚アダプタが取り付けられているかを取得する
            bool isSpectrometryAdapterConnected;
            if (this._vkObject.Lens.GetSpectrometryAdaptorConnected(out isSpectrometryAdapterConnected) == VK_Result.Success)
            {
                // Shown as True or False. If the read fails, the label keeps its previous text.
                this._spectrometryAdaptorConnectedLabel.Text = isSpectrometryAdapterConnected.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// _baseMaterialのコンボボックスの値変更イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _baseMaterialComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Raised only when the user commits a choice, not when code sets the selection. Layer
            // and base material are always sent together.
            this.SetSpectralLayer();
        }

        /// <summary>
        /// _layerComboBoxのコンボボックスの値変更イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _layerComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same as the base-material handler: both current selections go to the device in one
            // call.
            this.SetSpectralLayer();
        }

        /// <summary>
        /// layerとbase materialを設定
        /// </summary>
        private void SetSpectralLayer()
        {
            // Both combos need a selected item here, since ToString is called on each one. The
            // result of SetSpectralLayer isn't checked.
            this._vkObject.MeasureParameterControl.SetSpectralLayer(this._layerComboBox.SelectedItem.ToString(), this._baseMaterialComboBox.SelectedItem.ToString());
        }

        /// <summary>
        /// The event is called by the _buttonExecuteStitching_Click object.
        /// </summary>
        /// <param name="sender">A sender.</param>
        /// <param name="e">Event argument.</param>
        private void _buttonExecuteStitching_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The filter has three entries. The chosen file name is passed unchanged to
                // ExecuteStitching.
                dialog.Filter = "VK4 file(*.vk4)|*.vk4|VK6 file(*.vk6)|*.vk6|VK7 file(*.vk7)|*.vk7";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Unlike the other long operations, this calls the async service directly
                    // rather than through AsyncOperationRunner. The result name, Success included,
                    // is shown in a plain message box instead of through ErrorMessageUtility.
                    VK_Result result = this._vkObject.AsyncOperationService().ExecuteStitching(dialog.FileName);
                    MessageBox.Show(this, result.ToString());
                }
            }
        }

        /// <summary>
        /// Interferometry測定時に使用するコントロールを初期化する処理です。
        /// </summary>
        private void InitializeInterferometrySetting()
        {
            // Each enum combo is bound first and then set to the device value. If a read fails,
            // the first enum value stays selected.
            this._interferometryMeasurementSizeComboBox.DataSource = Enum.GetValues(typeof(MeasurementSize));
            MeasurementSize measurementSize;
            if (this._vkObject.MeasureParameterControl.GetInterferometryMeasurementSize(out measurementSize) == VK_Result.Success)
            {
                this._interferometryMeasurementSizeComboBox.SelectedItem = measurementSize;
            }

            this._interferometryScanQualityComboBox.DataSource = Enum.GetValues(typeof(ScanQuality));
            ScanQuality scanQuality;
            if (this._vkObject.MeasureParameterControl.GetInterferometryScanQuality(out scanQuality) == VK_Result.Success)
            {
                this._interferometryScanQualityComboBox.SelectedItem = scanQuality;
            }

            this._smartHdrModeComboBox.DataSource = Enum.GetValues(typeof(SmartHdrMode));
            SmartHdrMode smartHdrMode;
            if (this._vkObject.MeasureParameterControl.GetSmartHdrMode(out smartHdrMode) == VK_Result.Success)
            {
                this._smartHdrModeComboBox.SelectedItem = smartHdrMode;
                // The gain controls are enabled only when the mode read back is Auto. If the read
                // fails, they keep their current Enabled state.
                this.UpdateSmartHdrSettingEnabled(smartHdrMode);
            }

            double smartHdrGain;
            if (this._vkObject.MeasureParameterControl.GetSmartHdrGain(out smartHdrGain) == VK_Result.Success)
            {
                // The device value is divided by 1000 for display, so 1500 becomes 1.5. The result
                // must lie within the control's Minimum and Maximum, or the assignment throws. If
                // the value changed, ValueChanged multiplies it back and sends 1500 to the device
                // again.
                decimal setValue = (decimal)(smartHdrGain / 1000.0);
                this._smartHdrGainNumericUpDown.Value = setValue;
            }

            int samplingCount;
            if (this._vkObject.MeasureParameterControl.GetSamplingCount(out samplingCount) == VK_Result.Success)
            {
                // The count must lie in the designer range of 1 to 10. If the value changed,
                // ValueChanged sends the same count back to the device.
                this._samplingCountNumericUpDown.Value = samplingCount;
            }

            bool enabled;
            if (this._vkObject.MeasureParameterControl.GetNoiseToHeightZeroFilterForInterferometryEnabled(out enabled) == VK_Result.Success)
            {
                // CheckedChanged fires only when the state actually changes, and then writes the
                // same value back.
                this._noiseHeightZeroCheckBox.Checked = enabled;
            }
        }

        /// <summary>
        /// Interferometry「measurement size」コンボボックスのSelectionChangeCommittedイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _interferometryMeasurementSizeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The cast holds because the items come from the Enum.GetValues binding in
            // InitializeInterferometrySetting. The result isn't checked.
            this._vkObject.MeasureParameterControl.SetInterferometryMeasurementSize((MeasurementSize)this._interferometryMeasurementSizeComboBox.SelectedItem);
        }

        /// <summary>
        /// Interferometry「scan quality」コンボボックスのSelectionChangeCommittedイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _InterferometryScanQualityComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same pattern for scan quality: the selected enum value is sent directly and the
            // result isn't checked.
            this._vkObject.MeasureParameterControl.SetInterferometryScanQuality((ScanQuality)this._interferometryScanQualityComboBox.SelectedItem);
        }

        /// <summary>
        /// Interferometry「SMART HDR mode」コンボボックスのSelectionChangeCommittedイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _smartHdrModeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SmartHdrMode mode = (SmartHdrMode)this._smartHdrModeComboBox.SelectedItem;
            // The mode is sent to the device first, and then the gain controls are updated,
            // whatever SetSmartHdrMode returned.
            this._vkObject.MeasureParameterControl.SetSmartHdrMode(mode);
            this.UpdateSmartHdrSettingEnabled(mode);
        }

        /// <summary>
        /// SMART HDRの設定項目の表示状態を更新します。
        /// </summary>
        /// <param name="nextSmartHdrMode">次のSMART HDR mode</param>
        private void UpdateSmartHdrSettingEnabled(SmartHdrMode nextSmartHdrMode)
        {
            // Gain only matters for Auto, so the gain label and input are disabled
            // for every other mode.
            bool gainEnabled = nextSmartHdrMode.Equals(SmartHdrMode.Auto);
            this._smartHdrGainLabel.Enabled = gainEnabled;
            this._smartHdrGainNumericUpDown.Enabled = gainEnabled;
        }

        /// <summary>
        /// Interferometry「SMART HDR Gain」の値変更イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _smartHdrGainNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            double value = (double)_smartHdrGainNumericUpDown.Value * 1000; // SampleForm上の表示はmsなので、内部でus単位に拡大してデバイスに渡している
            // For example, 2.5 on the form becomes 2500 here. The result of SetSmartHdrGain isn't
            // checked.
            this._vkObject.MeasureParameterControl.SetSmartHdrGain(value);
        }

        /// <summary>
        /// Interferometry「SamplingCount」の値変更イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _samplingCountNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The control's range of 1 to 10 limits the count sent to the device.
            this._vkObject.MeasureParameterControl.SetSamplingCount((int)_samplingCountNumericUpDown.Value);
        }

        /// <summary>
        /// Interferometry「NoiseHeightZeroCheckBox」のチェック状態変更時イベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _noiseHeightZeroCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for user clicks and for code changes made in InitializeInterferometrySetting
            // alike.
            this._vkObject.MeasureParameterControl.SetNoiseToHeightZeroFilterForInterferometryEnabled(this._noiseHeightZeroCheckBox.Checked);
        }

        /// <summary>
        /// _buttonExecuteTeachingAnalysisのClickイベント。
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _buttonExecuteTeachingAnalysis_Click(object sender, EventArgs e)
        {
            // Same replace-and-dispose step for the teaching window.
            using (this._teachingExecuteForm)
            {
            }

            this._teachingExecuteForm = new TeachingExecuteForm(this._vkObject);
            this._teachingExecuteForm.Show(this);
        }

        //
        // Windows
        //

        /// <summary>
        /// フォームを閉じる前に延べオブジェクトの破棄を行います。
        /// </summary>
        /// <param name="disposing">マネージドな資源を破棄するかどうかのフラグ</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    // Disposing the container also disposes the poll timer, which
                    // InitializeComponent registered with it.
                    this.components.Dispose();
                }

                // The empty using disposes the token source from the last scan, or the one created
                // with the form if no scan ran.
                using (this._completeTokenSource)
                {
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Windows フォーム デザイナーで生成されたコード
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SampleForm));
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.buttonStartCameraLive = new System.Windows.Forms.Button();
            this.buttonStartLaserLive = new System.Windows.Forms.Button();
            this.buttonCameraSetting = new System.Windows.Forms.Button();
            this.ButtonLaserParameterSetting = new System.Windows.Forms.Button();
            this._liveMovieConfigGroupBox = new System.Windows.Forms.GroupBox();
            this._textBoxViewType = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._comboBoxOpticalZoom = new System.Windows.Forms.ComboBox();
            this._buttonLightingSetting = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this._buttonSaveSnapshot = new System.Windows.Forms.Button();
            this.buttonSnapshotAsImage = new System.Windows.Forms.Button();
            this.groupBoxXyStage = new System.Windows.Forms.GroupBox();
            this.buttonXyStageSetting = new System.Windows.Forms.Button();
            this.ButtonSaveVk6File = new System.Windows.Forms.Button();
            this.ButtonSaveVk4File = new System.Windows.Forms.Button();
            this.ButtonPreviewResult = new System.Windows.Forms.Button();
            this.ButtonRunScan = new System.Windows.Forms.Button();
            this.groupBoxScanMode = new System.Windows.Forms.GroupBox();
            this._radioButtonLaserConfocal = new System.Windows.Forms.RadioButton();
            this._radioButtonFocusVariation = new System.Windows.Forms.RadioButton();
            this._buttonSaveMeasurementCondition = new System.Windows.Forms.Button();
            this._buttonLoadMeasurementCondition = new System.Windows.Forms.Button();
            this._buttonStart2DFocusSynthesis = new System.Windows.Forms.Button();
            this._buttonStartHdrSnapShot = new System.Windows.Forms.Button();
            this._saveImageGroupBox = new System.Windows.Forms.GroupBox();
            this._buttonExecuteSpectrum = new System.Windows.Forms.Button();
            this._scanGroupBox = new System.Windows.Forms.GroupBox();
            this._buttonExecuteTeachingAnalysis = new System.Windows.Forms.Button();
            this._buttonExecuteStitching = new System.Windows.Forms.Button();
            this.ButtonSaveVk7File = new System.Windows.Forms.Button();
            this._buttonEstimatePlaneAngle = new System.Windows.Forms.Button();
            this._buttonGetLengthPerPixel = new System.Windows.Forms.Button();
            this._buttonHasLastError = new System.Windows.Forms.Button();
            this._buttonGetLastError = new System.Windows.Forms.Button();
            this._timer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxOverlay = new System.Windows.Forms.GroupBox();
            this.radioButtonCrossScale = new System.Windows.Forms.RadioButton();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this._spectrumGroupBox = new System.Windows.Forms.GroupBox();
            this._spectrometryAdaptorConnectedLabel = new System.Windows.Forms.Label();
            this._spectrometryAdaptorLabel = new System.Windows.Forms.Label();
            this._layerComboBox = new System.Windows.Forms.ComboBox();
            this._baseMaterialComboBox = new System.Windows.Forms.ComboBox();
            this._baseMaterialLabel = new System.Windows.Forms.Label();
            this._layerLabel = new System.Windows.Forms.Label();
            this._interferometryGroupBox = new System.Windows.Forms.GroupBox();
            this._noiseHeightZeroCheckBox = new System.Windows.Forms.CheckBox();
            this._samplingCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this._samplingCountLabel = new System.Windows.Forms.Label();
            this._smartHdrGroupBox = new System.Windows.Forms.GroupBox();
            this._smartHdrGainLabel = new System.Windows.Forms.Label();
            this._smartHdrGainNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this._smartHdrModeComboBox = new System.Windows.Forms.ComboBox();
            this._smartHdrModeLabel = new System.Windows.Forms.Label();
            this._interferometryMeasurementSizeComboBox = new System.Windows.Forms.ComboBox();
            this._interferometryMeasurementSizeLabel = new System.Windows.Forms.Label();
            this._interferometryScanQualityComboBox = new System.Windows.Forms.ComboBox();
            this._InterferometryScanQualityLabel = new System.Windows.Forms.Label();
            this._radioButtonOverlayOther = new System.Windows.Forms.RadioButton();
            this._otherBrowseButton = new System.Windows.Forms.Button();
            this._overlayOtherTextBox = new System.Windows.Forms.TextBox();
            this.laserConfocalControl = new LaserConfocalForm();
            this.focusVaritionControl = new FocusVariationForm();
            this.zStageControl = new ZStageControl();
            this.revolverControl = new RevolverControl();
            this._liveMovieConfigGroupBox.SuspendLayout();
            this.groupBoxXyStage.SuspendLayout();
            this.groupBoxScanMode.SuspendLayout();
            this._saveImageGroupBox.SuspendLayout();
            this._scanGroupBox.SuspendLayout();
            this.groupBoxOverlay.SuspendLayout();
            this._spectrumGroupBox.SuspendLayout();
            this._interferometryGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._samplingCountNumericUpDown)).BeginInit();
            this._smartHdrGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._smartHdrGainNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonConnect
            // 
            resources.ApplyResources(this.buttonConnect, "buttonConnect");
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisconnect
            // 
            resources.ApplyResources(this.buttonDisconnect, "buttonDisconnect");
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // buttonStartCameraLive
            // 
            resources.ApplyResources(this.buttonStartCameraLive, "buttonStartCameraLive");
            this.buttonStartCameraLive.Name = "buttonStartCameraLive";
            this.buttonStartCameraLive.UseVisualStyleBackColor = true;
            this.buttonStartCameraLive.Click += new System.EventHandler(this.buttonStartCameraLive_Click);
            // 
            // buttonStartLaserLive
            // 
            resources.ApplyResources(this.buttonStartLaserLive, "buttonStartLaserLive");
            this.buttonStartLaserLive.Name = "buttonStartLaserLive";
            this.buttonStartLaserLive.UseVisualStyleBackColor = true;
            this.buttonStartLaserLive.Click += new System.EventHandler(this.buttonStartLaserLive_Click);
            // 
            // buttonCameraSetting
            // 
            resources.ApplyResources(this.buttonCameraSetting, "buttonCameraSetting");
            this.buttonCameraSetting.Name = "buttonCameraSetting";
            this.buttonCameraSetting.UseVisualStyleBackColor = true;
            this.buttonCameraSetting.Click += new System.EventHandler(this.buttonCameraSetting_Click);
            // 
            // ButtonLaserParameterSetting
            // 
            resources.ApplyResources(this.ButtonLaserParameterSetting, "ButtonLaserParameterSetting");
            this.ButtonLaserParameterSetting.Name = "ButtonLaserParameterSetting";
            this.ButtonLaserParameterSetting.UseVisualStyleBackColor = true;
            this.ButtonLaserParameterSetting.Click += new System.EventHandler(this.ButtonLaserParameterSetting_Click);
            // 
            // _liveMovieConfigGroupBox
            // 
            this._liveMovieConfigGroupBox.Controls.Add(this._textBoxViewType);
            this._liveMovieConfigGroupBox.Controls.Add(this.label1);
            this._liveMovieConfigGroupBox.Controls.Add(this._comboBoxOpticalZoom);
            this._liveMovieConfigGroupBox.Controls.Add(this._buttonLightingSetting);
            this._liveMovieConfigGroupBox.Controls.Add(this.label11);
            this._liveMovieConfigGroupBox.Controls.Add(this.ButtonLaserParameterSetting);
            this._liveMovieConfigGroupBox.Controls.Add(this.buttonStartCameraLive);
            this._liveMovieConfigGroupBox.Controls.Add(this.buttonCameraSetting);
            this._liveMovieConfigGroupBox.Controls.Add(this.buttonStartLaserLive);
            resources.ApplyResources(this._liveMovieConfigGroupBox, "_liveMovieConfigGroupBox");
            this._liveMovieConfigGroupBox.Name = "_liveMovieConfigGroupBox";
            this._liveMovieConfigGroupBox.TabStop = false;
            // 
            // _textBoxViewType
            // 
            resources.ApplyResources(this._textBoxViewType, "_textBoxViewType");
            this._textBoxViewType.Name = "_textBoxViewType";
            this._textBoxViewType.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _comboBoxOpticalZoom
            // 
            this._comboBoxOpticalZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxOpticalZoom.FormattingEnabled = true;
            resources.ApplyResources(this._comboBoxOpticalZoom, "_comboBoxOpticalZoom");
            this._comboBoxOpticalZoom.Name = "_comboBoxOpticalZoom";
            this._comboBoxOpticalZoom.DropDown += new System.EventHandler(this._comboBoxOpticalZoom_DropDown);
            this._comboBoxOpticalZoom.SelectedIndexChanged += new System.EventHandler(this._comboBoxOpticalZoom_SelectedIndexChanged);
            // 
            // _buttonLightingSetting
            // 
            resources.ApplyResources(this._buttonLightingSetting, "_buttonLightingSetting");
            this._buttonLightingSetting.Name = "_buttonLightingSetting";
            this._buttonLightingSetting.UseVisualStyleBackColor = true;
            this._buttonLightingSetting.Click += new System.EventHandler(this._buttonLightingSetting_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // _buttonSaveSnapshot
            // 
            resources.ApplyResources(this._buttonSaveSnapshot, "_buttonSaveSnapshot");
            this._buttonSaveSnapshot.Name = "_buttonSaveSnapshot";
            this._buttonSaveSnapshot.UseVisualStyleBackColor = true;
            this._buttonSaveSnapshot.Click += new System.EventHandler(this._buttonSaveSnapshot_Click);
            // 
            // buttonSnapshotAsImage
            // 
            resources.ApplyResources(this.buttonSnapshotAsImage, "buttonSnapshotAsImage");
            this.buttonSnapshotAsImage.Name = "buttonSnapshotAsImage";
            this.buttonSnapshotAsImage.UseVisualStyleBackColor = true;
            this.buttonSnapshotAsImage.Click += new System.EventHandler(this.buttonSnapshotAsImage_Click);
            // 
            // groupBoxXyStage
            // 
            this.groupBoxXyStage.Controls.Add(this.buttonXyStageSetting);
            resources.ApplyResources(this.groupBoxXyStage, "groupBoxXyStage");
            this.groupBoxXyStage.Name = "groupBoxXyStage";
            this.groupBoxXyStage.TabStop = false;
            // 
            // buttonXyStageSetting
            // 
            resources.ApplyResources(this.buttonXyStageSetting, "buttonXyStageSetting");
            this.buttonXyStageSetting.Name = "buttonXyStageSetting";
            this.buttonXyStageSetting.UseVisualStyleBackColor = true;
            this.buttonXyStageSetting.Click += new System.EventHandler(this.buttonXyStageSetting_Click);
            // 
            // ButtonSaveVk6File
            // 
            resources.ApplyResources(this.ButtonSaveVk6File, "ButtonSaveVk6File");
            this.ButtonSaveVk6File.Name = "ButtonSaveVk6File";
            this.ButtonSaveVk6File.UseVisualStyleBackColor = true;
            this.ButtonSaveVk6File.Click += new System.EventHandler(this.ButtonSaveVk6File_Click);
            // 
            // ButtonSaveVk4File
            // 
            resources.ApplyResources(this.ButtonSaveVk4File, "ButtonSaveVk4File");
            this.ButtonSaveVk4File.Name = "ButtonSaveVk4File";
            this.ButtonSaveVk4File.UseVisualStyleBackColor = true;
            this.ButtonSaveVk4File.Click += new System.EventHandler(this.ButtonSaveVk4File_Click);
            // 
            // ButtonPreviewResult
            // 
            resources.ApplyResources(this.ButtonPreviewResult, "ButtonPreviewResult");
            this.ButtonPreviewResult.Name = "ButtonPreviewResult";
            this.ButtonPreviewResult.UseVisualStyleBackColor = true;
            this.ButtonPreviewResult.Click += new System.EventHandler(this.ButtonPreviewResult_Click);
            // 
            // ButtonRunScan
            // 
            resources.ApplyResources(this.ButtonRunScan, "ButtonRunScan");
            this.ButtonRunScan.Name = "ButtonRunScan";
            this.ButtonRunScan.UseVisualStyleBackColor = true;
            this.ButtonRunScan.Click += new System.EventHandler(this.ButtonRunScan_Click);
            // 
            // groupBoxScanMode
            // 
            this.groupBoxScanMode.Controls.Add(this._radioButtonLaserConfocal);
            this.groupBoxScanMode.Controls.Add(this._radioButtonFocusVariation);
            resources.ApplyResources(this.groupBoxScanMode, "groupBoxScanMode");
            this.groupBoxScanMode.Name = "groupBoxScanMode";
            this.groupBoxScanMode.TabStop = false;
            // 
            // _radioButtonLaserConfocal
            // 
            resources.ApplyResources(this._radioButtonLaserConfocal, "_radioButtonLaserConfocal");
            this._radioButtonLaserConfocal.Name = "_radioButtonLaserConfocal";
            this._radioButtonLaserConfocal.UseVisualStyleBackColor = true;
            this._radioButtonLaserConfocal.CheckedChanged += new System.EventHandler(this._radioButtonLaserConfocal_CheckedChanged);
            // 
            // _radioButtonFocusVariation
            // 
            resources.ApplyResources(this._radioButtonFocusVariation, "_radioButtonFocusVariation");
            this._radioButtonFocusVariation.Checked = true;
            this._radioButtonFocusVariation.Name = "_radioButtonFocusVariation";
            this._radioButtonFocusVariation.TabStop = true;
            this._radioButtonFocusVariation.UseVisualStyleBackColor = true;
            this._radioButtonFocusVariation.CheckedChanged += new System.EventHandler(this._radioButtonFocusVariation_CheckedChanged);
            // 
            // _buttonSaveMeasurementCondition
            // 
            resources.ApplyResources(this._buttonSaveMeasurementCondition, "_buttonSaveMeasurementCondition");
            this._buttonSaveMeasurementCondition.Name = "_buttonSaveMeasurementCondition";
            this._buttonSaveMeasurementCondition.UseVisualStyleBackColor = true;
            this._buttonSaveMeasurementCondition.Click += new System.EventHandler(this._buttonSaveMeasurementCondition_Click);
            // 
            // _buttonLoadMeasurementCondition
            // 
            resources.ApplyResources(this._buttonLoadMeasurementCondition, "_buttonLoadMeasurementCondition");
            this._buttonLoadMeasurementCondition.Name = "_buttonLoadMeasurementCondition";
            this._buttonLoadMeasurementCondition.UseVisualStyleBackColor = true;
            this._buttonLoadMeasurementCondition.Click += new System.EventHandler(this._buttonLoadMeasurementCondition_Click);
            // 
            // _buttonStart2DFocusSynthesis
            // 
            resources.ApplyResources(this._buttonStart2DFocusSynthesis, "_buttonStart2DFocusSynthesis");
            this._buttonStart2DFocusSynthesis.Name = "_buttonStart2DFocusSynthesis";
            this._buttonStart2DFocusSynthesis.UseVisualStyleBackColor = true;
            this._buttonStart2DFocusSynthesis.Click += new System.EventHandler(this._buttonStart2DFocusSynthesis_Click);
            // 
            // _buttonStartHdrSnapShot
            // 
            resources.ApplyResources(this._buttonStartHdrSnapShot, "_buttonStartHdrSnapShot");
            this._buttonStartHdrSnapShot.Name = "_buttonStartHdrSnapShot";
            this._buttonStartHdrSnapShot.UseVisualStyleBackColor = true;
            this._buttonStartHdrSnapShot.Click += new System.EventHandler(this._buttonStartHdrSnapShot_Click);
            // 
            // _saveImageGroupBox
            // 
            this._saveImageGroupBox.Controls.Add(this._buttonStartHdrSnapShot);
            this._saveImageGroupBox.Controls.Add(this._buttonSaveSnapshot);
            this._saveImageGroupBox.Controls.Add(this._buttonStart2DFocusSynthesis);
            this._saveImageGroupBox.Controls.Add(this.buttonSnapshotAsImage);
            resources.ApplyResources(this._saveImageGroupBox, "_saveImageGroupBox");
            this._saveImageGroupBox.Name = "_saveImageGroupBox";
            this._saveImageGroupBox.TabStop = false;
            // 
            // _buttonExecuteSpectrum
            // 
            resources.ApplyResources(this._buttonExecuteSpectrum, "_buttonExecuteSpectrum");
            this._buttonExecuteSpectrum.Name = "_buttonExecuteSpectrum";
            this._buttonExecuteSpectrum.UseVisualStyleBackColor = true;
            this._buttonExecuteSpectrum.Click += new System.EventHandler(this._buttonExecuteSpectrum_Click);
            // 
            // _scanGroupBox
            // 
            this._scanGroupBox.Controls.Add(this._buttonExecuteTeachingAnalysis);
            this._scanGroupBox.Controls.Add(this._buttonExecuteStitching);
            this._scanGroupBox.Controls.Add(this.ButtonSaveVk7File);
            this._scanGroupBox.Controls.Add(this._buttonEstimatePlaneAngle);
            this._scanGroupBox.Controls.Add(this._buttonGetLengthPerPixel);
            this._scanGroupBox.Controls.Add(this._buttonHasLastError);
            this._scanGroupBox.Controls.Add(this._buttonGetLastError);
            this._scanGroupBox.Controls.Add(this.ButtonPreviewResult);
            this._scanGroupBox.Controls.Add(this.ButtonSaveVk6File);
            this._scanGroupBox.Controls.Add(this._buttonLoadMeasurementCondition);
            this._scanGroupBox.Controls.Add(this.ButtonSaveVk4File);
            this._scanGroupBox.Controls.Add(this._buttonSaveMeasurementCondition);
            this._scanGroupBox.Controls.Add(this.ButtonRunScan);
            resources.ApplyResources(this._scanGroupBox, "_scanGroupBox");
            this._scanGroupBox.Name = "_scanGroupBox";
            this._scanGroupBox.TabStop = false;
            // 
            // _buttonExecuteTeachingAnalysis
            // 
            resources.ApplyResources(this._buttonExecuteTeachingAnalysis, "_buttonExecuteTeachingAnalysis");
            this._buttonExecuteTeachingAnalysis.Name = "_buttonExecuteTeachingAnalysis";
            this._buttonExecuteTeachingAnalysis.UseVisualStyleBackColor = true;
            this._buttonExecuteTeachingAnalysis.Click += new System.EventHandler(this._buttonExecuteTeachingAnalysis_Click);
            // 
            // _buttonExecuteStitching
            // 
            resources.ApplyResources(this._buttonExecuteStitching, "_buttonExecuteStitching");
            this._buttonExecuteStitching.Name = "_buttonExecuteStitching";
            this._buttonExecuteStitching.UseVisualStyleBackColor = true;
            this._buttonExecuteStitching.Click += new System.EventHandler(this._buttonExecuteStitching_Click);
            // 
            // ButtonSaveVk7File
            // 
            resources.ApplyResources(this.ButtonSaveVk7File, "ButtonSaveVk7File");
            this.ButtonSaveVk7File.Name = "ButtonSaveVk7File";
            this.ButtonSaveVk7File.UseVisualStyleBackColor = true;
            this.ButtonSaveVk7File.Click += new System.EventHandler(this.ButtonSaveVk7File_Click);
            // 
            // _buttonEstimatePlaneAngle
            // 
            resources.ApplyResources(this._buttonEstimatePlaneAngle, "_buttonEstimatePlaneAngle");
            this._buttonEstimatePlaneAngle.Name = "_buttonEstimatePlaneAngle";
            this._buttonEstimatePlaneAngle.UseVisualStyleBackColor = true;
            this._buttonEstimatePlaneAngle.Click += new System.EventHandler(this._buttonEstimatePlaneAngle_Click);
            // 
            // _buttonGetLengthPerPixel
            // 
            resources.ApplyResources(this._buttonGetLengthPerPixel, "_buttonGetLengthPerPixel");
            this._buttonGetLengthPerPixel.Name = "_buttonGetLengthPerPixel";
            this._buttonGetLengthPerPixel.UseVisualStyleBackColor = true;
            this._buttonGetLengthPerPixel.Click += new System.EventHandler(this._buttonGetLengthPerPixel_Click);
            // 
            // _buttonHasLastError
            // 
            resources.ApplyResources(this._buttonHasLastError, "_buttonHasLastError");
            this._buttonHasLastError.Name = "_buttonHasLastError";
            this._buttonHasLastError.UseVisualStyleBackColor = true;
            this._buttonHasLastError.Click += new System.EventHandler(this._buttonGetHasError_Click);
            // 
            // _buttonGetLastError
            // 
            resources.ApplyResources(this._buttonGetLastError, "_buttonGetLastError");
            this._buttonGetLastError.Name = "_buttonGetLastError";
            this._buttonGetLastError.UseVisualStyleBackColor = true;
            this._buttonGetLastError.Click += new System.EventHandler(this._buttonGetLastError_Click);
            // 
            // _timer
            // 
            this._timer.Tick += new System.EventHandler(this._timer_Tick);
            // 
            // groupBoxOverlay
            // 
            this.groupBoxOverlay.Controls.Add(this._overlayOtherTextBox);
            this.groupBoxOverlay.Controls.Add(this._otherBrowseButton);
            this.groupBoxOverlay.Controls.Add(this._radioButtonOverlayOther);
            this.groupBoxOverlay.Controls.Add(this.radioButtonCrossScale);
            this.groupBoxOverlay.Controls.Add(this.radioButtonNone);
            resources.ApplyResources(this.groupBoxOverlay, "groupBoxOverlay");
            this.groupBoxOverlay.Name = "groupBoxOverlay";
            this.groupBoxOverlay.TabStop = false;
            // 
            // radioButtonCrossScale
            // 
            resources.ApplyResources(this.radioButtonCrossScale, "radioButtonCrossScale");
            this.radioButtonCrossScale.Name = "radioButtonCrossScale";
            this.radioButtonCrossScale.UseVisualStyleBackColor = true;
            this.radioButtonCrossScale.CheckedChanged += new System.EventHandler(this.radioButtonCrossScale_CheckedChanged);
            // 
            // radioButtonNone
            // 
            resources.ApplyResources(this.radioButtonNone, "radioButtonNone");
            this.radioButtonNone.Checked = true;
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.TabStop = true;
            this.radioButtonNone.UseVisualStyleBackColor = true;
            this.radioButtonNone.CheckedChanged += new System.EventHandler(this.radioButtonNone_CheckedChanged);
            // 
            // _spectrumGroupBox
            // 
            this._spectrumGroupBox.Controls.Add(this._spectrometryAdaptorConnectedLabel);
            this._spectrumGroupBox.Controls.Add(this._spectrometryAdaptorLabel);
            this._spectrumGroupBox.Controls.Add(this._buttonExecuteSpectrum);
            this._spectrumGroupBox.Controls.Add(this._layerComboBox);
            this._spectrumGroupBox.Controls.Add(this._baseMaterialComboBox);
            this._spectrumGroupBox.Controls.Add(this._baseMaterialLabel);
            this._spectrumGroupBox.Controls.Add(this._layerLabel);
            resources.ApplyResources(this._spectrumGroupBox, "_spectrumGroupBox");
            this._spectrumGroupBox.Name = "_spectrumGroupBox";
            this._spectrumGroupBox.TabStop = false;
            // 
            // _spectrometryAdaptorConnectedLabel
            // 
            resources.ApplyResources(this._spectrometryAdaptorConnectedLabel, "_spectrometryAdaptorConnectedLabel");
            this._spectrometryAdaptorConnectedLabel.Name = "_spectrometryAdaptorConnectedLabel";
            // 
            // _spectrometryAdaptorLabel
            // 
            resources.ApplyResources(this._spectrometryAdaptorLabel, "_spectrometryAdaptorLabel");
            this._spectrometryAdaptorLabel.Name = "_spectrometryAdaptorLabel";
            // 
            // _layerComboBox
            // 
            this._layerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._layerComboBox.FormattingEnabled = true;
            resources.ApplyResources(this._layerComboBox, "_layerComboBox");
            this._layerComboBox.Name = "_layerComboBox";
            this._layerComboBox.SelectionChangeCommitted += new System.EventHandler(this._layerComboBox_SelectionChangeCommitted);
            // 
            // _baseMaterialComboBox
            // 
            this._baseMaterialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._baseMaterialComboBox.FormattingEnabled = true;
            resources.ApplyResources(this._baseMaterialComboBox, "_baseMaterialComboBox");
            this._baseMaterialComboBox.Name = "_baseMaterialComboBox";
            this._baseMaterialComboBox.SelectionChangeCommitted += new System.EventHandler(this._baseMaterialComboBox_SelectionChangeCommitted);
            // 
            // _baseMaterialLabel
            // 
            resources.ApplyResources(this._baseMaterialLabel, "_baseMaterialLabel");
            this._baseMaterialLabel.Name = "_baseMaterialLabel";
            // 
            // _layerLabel
            // 
            resources.ApplyResources(this._layerLabel, "_layerLabel");
            this._layerLabel.Name = "_layerLabel";
            // 
            // _interferometryGroupBox
            // 
            this._interferometryGroupBox.Controls.Add(this._noiseHeightZeroCheckBox);
            this._interferometryGroupBox.Controls.Add(this._samplingCountNumericUpDown);
            this._interferometryGroupBox.Controls.Add(this._samplingCountLabel);
            this._interferometryGroupBox.Controls.Add(this._smartHdrGroupBox);
            this._interferometryGroupBox.Controls.Add(this._interferometryMeasurementSizeComboBox);
            this._interferometryGroupBox.Controls.Add(this._interferometryMeasurementSizeLabel);
            this._interferometryGroupBox.Controls.Add(this._interferometryScanQualityComboBox);
            this._interferometryGroupBox.Controls.Add(this._InterferometryScanQualityLabel);
            resources.ApplyResources(this._interferometryGroupBox, "_interferometryGroupBox");
            this._interferometryGroupBox.Name = "_interferometryGroupBox";
            this._interferometryGroupBox.TabStop = false;
            // 
            // _noiseHeightZeroCheckBox
            // 
            resources.ApplyResources(this._noiseHeightZeroCheckBox, "_noiseHeightZeroCheckBox");
            this._noiseHeightZeroCheckBox.Name = "_noiseHeightZeroCheckBox";
            this._noiseHeightZeroCheckBox.UseVisualStyleBackColor = true;
            this._noiseHeightZeroCheckBox.CheckedChanged += new System.EventHandler(this._noiseHeightZeroCheckBox_CheckedChanged);
            // 
            // _samplingCountNumericUpDown
            // 
            resources.ApplyResources(this._samplingCountNumericUpDown, "_samplingCountNumericUpDown");
            this._samplingCountNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._samplingCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._samplingCountNumericUpDown.Name = "_samplingCountNumericUpDown";
            this._samplingCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._samplingCountNumericUpDown.ValueChanged += new System.EventHandler(this._samplingCountNumericUpDown_ValueChanged);
            // 
            // _samplingCountLabel
            // 
            resources.ApplyResources(this._samplingCountLabel, "_samplingCountLabel");
            this._samplingCountLabel.Name = "_samplingCountLabel";
            // 
            // _smartHdrGroupBox
            // 
            this._smartHdrGroupBox.Controls.Add(this._smartHdrGainLabel);
            this._smartHdrGroupBox.Controls.Add(this._smartHdrGainNumericUpDown);
            this._smartHdrGroupBox.Controls.Add(this._smartHdrModeComboBox);
            this._smartHdrGroupBox.Controls.Add(this._smartHdrModeLabel);
            resources.ApplyResources(this._smartHdrGroupBox, "_smartHdrGroupBox");
            this._smartHdrGroupBox.Name = "_smartHdrGroupBox";
            this._smartHdrGroupBox.TabStop = false;
            // 
            // _smartHdrGainLabel
            // 
            resources.ApplyResources(this._smartHdrGainLabel, "_smartHdrGainLabel");
            this._smartHdrGainLabel.Name = "_smartHdrGainLabel";
            // 
            // _smartHdrGainNumericUpDown
            // 
            this._smartHdrGainNumericUpDown.DecimalPlaces = 2;
            resources.ApplyResources(this._smartHdrGainNumericUpDown, "_smartHdrGainNumericUpDown");
            this._smartHdrGainNumericUpDown.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this._smartHdrGainNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this._smartHdrGainNumericUpDown.Name = "_smartHdrGainNumericUpDown";
            this._smartHdrGainNumericUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this._smartHdrGainNumericUpDown.ValueChanged += new System.EventHandler(this._smartHdrGainNumericUpDown_ValueChanged);
            // 
            // _smartHdrModeComboBox
            // 
            this._smartHdrModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._smartHdrModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this._smartHdrModeComboBox, "_smartHdrModeComboBox");
            this._smartHdrModeComboBox.Name = "_smartHdrModeComboBox";
            this._smartHdrModeComboBox.SelectionChangeCommitted += new System.EventHandler(this._smartHdrModeComboBox_SelectionChangeCommitted);
            // 
            // _smartHdrModeLabel
            // 
            resources.ApplyResources(this._smartHdrModeLabel, "_smartHdrModeLabel");
            this._smartHdrModeLabel.Name = "_smartHdrModeLabel";
            // 
            // _interferometryMeasurementSizeComboBox
            // 
            this._interferometryMeasurementSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._interferometryMeasurementSizeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this._interferometryMeasurementSizeComboBox, "_interferometryMeasurementSizeComboBox");
            this._interferometryMeasurementSizeComboBox.Name = "_interferometryMeasurementSizeComboBox";
            this._interferometryMeasurementSizeComboBox.SelectionChangeCommitted += new System.EventHandler(this._interferometryMeasurementSizeComboBox_SelectionChangeCommitted);
            // 
            // _interferometryMeasurementSizeLabel
            // 
            resources.ApplyResources(this._interferometryMeasurementSizeLabel, "_interferometryMeasurementSizeLabel");
            this._interferometryMeasurementSizeLabel.Name = "_interferometryMeasurementSizeLabel";
            // 
            // _interferometryScanQualityComboBox
            // 
            this._interferometryScanQualityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._interferometryScanQualityComboBox.FormattingEnabled = true;
            resources.ApplyResources(this._interferometryScanQualityComboBox, "_interferometryScanQualityComboBox");
            this._interferometryScanQualityComboBox.Name = "_interferometryScanQualityComboBox";
            this._interferometryScanQualityComboBox.SelectionChangeCommitted += new System.EventHandler(this._InterferometryScanQualityComboBox_SelectionChangeCommitted);
            // 
            // _InterferometryScanQualityLabel
            // 
            resources.ApplyResources(this._InterferometryScanQualityLabel, "_InterferometryScanQualityLabel");
            this._InterferometryScanQualityLabel.Name = "_InterferometryScanQualityLabel";
            // 
            // _radioButtonOverlayOther
            // 
            resources.ApplyResources(this._radioButtonOverlayOther, "_radioButtonOverlayOther");
            this._radioButtonOverlayOther.Name = "_radioButtonOverlayOther";
            this._radioButtonOverlayOther.UseVisualStyleBackColor = true;
            this._radioButtonOverlayOther.CheckedChanged += new System.EventHandler(this._radioButtonOverlayOther_CheckedChanged);
            // 
            // _otherBrowseButton
            // 
            resources.ApplyResources(this._otherBrowseButton, "_otherBrowseButton");
            this._otherBrowseButton.Name = "_otherBrowseButton";
            this._otherBrowseButton.UseVisualStyleBackColor = true;
            this._otherBrowseButton.Click += new System.EventHandler(this._otherBrowseButton_Click);
            // 
            // _overlayOtherTextBox
            // 
            resources.ApplyResources(this._overlayOtherTextBox, "_overlayOtherTextBox");
            this._overlayOtherTextBox.Name = "_overlayOtherTextBox";
            this._overlayOtherTextBox.TextChanged += new System.EventHandler(this._overlayOtherTextBox_TextChanged);
            // 
            // laserConfocalControl
            // 
            resources.ApplyResources(this.laserConfocalControl, "laserConfocalControl");
            this.laserConfocalControl.Name = "laserConfocalControl";
            // 
            // focusVaritionControl
            // 
            resources.ApplyResources(this.focusVaritionControl, "focusVaritionControl");
            this.focusVaritionControl.Name = "focusVaritionControl";
            // 
            // zStageControl
            // 
            resources.ApplyResources(this.zStageControl, "zStageControl");
            this.zStageControl.Name = "zStageControl";
            // 
            // revolverControl
            // 
            resources.ApplyResources(this.revolverControl, "revolverControl");
            this.revolverControl.Name = "revolverControl";
            // 
            // SampleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBoxOverlay);
            this.Controls.Add(this._interferometryGroupBox);
            this.Controls.Add(this._spectrumGroupBox);
            this.Controls.Add(this._scanGroupBox);
            this.Controls.Add(this._saveImageGroupBox);
            this.Controls.Add(this.laserConfocalControl);
            this.Controls.Add(this.focusVaritionControl);
            this.Controls.Add(this.groupBoxScanMode);
            this.Controls.Add(this.zStageControl);
            this.Controls.Add(this.revolverControl);
            this.Controls.Add(this.groupBoxXyStage);
            this.Controls.Add(this._liveMovieConfigGroupBox);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonConnect);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SampleForm";
            this.ShowIcon = false;
            this._liveMovieConfigGroupBox.ResumeLayout(false);
            this._liveMovieConfigGroupBox.PerformLayout();
            this.groupBoxXyStage.ResumeLayout(false);
            this.groupBoxScanMode.ResumeLayout(false);
            this.groupBoxScanMode.PerformLayout();
            this._saveImageGroupBox.ResumeLayout(false);
            this._scanGroupBox.ResumeLayout(false);
            this.groupBoxOverlay.ResumeLayout(false);
            this.groupBoxOverlay.PerformLayout();
            this._spectrumGroupBox.ResumeLayout(false);
            this._spectrumGroupBox.PerformLayout();
            this._interferometryGroupBox.ResumeLayout(false);
            this._interferometryGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._samplingCountNumericUpDown)).EndInit();
            this._smartHdrGroupBox.ResumeLayout(false);
            this._smartHdrGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._smartHdrGainNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Start2DFocusSynthesisを実行します。
        /// </summary>
        private void Start2DFocusSynthesis()
        {
            // Used as GetBitmap's createImage step. The operation's result is dropped, so success
            // is judged by the image getter that runs next.
            AsyncOperationRunner.RunAsyncOperation(this._vkObject, this, service => service.Start2DFocusSynthesis());
        }

        /// <summary>
        /// StartHdrSnapshotを実行します。
        /// </summary>
        private void StartHdrSnapshot()
        {
            // Same role for the HDR snapshot: GetBitmap's getter call that follows decides whether
            // anything is saved.
            AsyncOperationRunner.RunAsyncOperation(this._vkObject, this, service => service.StartHdrSnapshot());
        }
    }

}
