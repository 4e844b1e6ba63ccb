/*
 * Gathers settings for a teaching analysis over a scan-result folder and runs it through
 * _vkObject, writing either CSV or Excel output. Folder and file dialogs fill text boxes, the Add
 * button collects template file paths in a list shown only as a count, and the checkbox and radio
 * handlers enable or disable the Excel-only controls. The execute button picks the CSV or Excel
 * service call from the format radio button and runs it via AsyncOperationRunner with this form.
 * ErrorMessageUtility then reports any error from _vkObject.
 */
using Keyence.VkViewer.RemoteOperation.Client;
using RemoteOperation.SampleApp.CSharp.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.View
{
    // フォームクラスを定義します。
    public class TeachingExecuteForm : Form
    {
        /// <summary>
        /// Supplied by the creator of the form and used for every analysis run and for error
        /// reporting; the form never creates or disposes it.
        /// </summary>
        private readonly IVkObject _vkObject;
        /// <summary>
        /// Holds the template paths added so far, in the order they were added; it is turned into
        /// an array only when an analysis runs.
        /// </summary>
        private readonly IList<string> _templateFilePaths = new List<string>();
        private System.ComponentModel.IContainer components;
        private Label _scanResultFolderLabel;
        private TextBox _scanResultFolderPathTextBox;
        private Button _saveFolderPathButton;
        private TextBox _templateFilePathsTextBox;
        private Button _settingTemplateFilePathsButton;
        private GroupBox _excelFileOutputSettingGroupBox;
        private CheckBox _excelFileFormatEnabledCheckBox;
        private TextBox _excelFilePathTextBox;
        private Button _specifiedExcelFilePathButton;
        private GroupBox _dataOutgoingDirectionGroupBox;
        private RadioButton _rightDirectionRadioButton;
        private RadioButton _downDirectionRadioButton;
        private CheckBox _outputImageCheckBox;
        private Button _executeTeachingAnalysisButton;
        private Button _templateFilePathsAddButton;
        private GroupBox _templateFilePathsGroupBox;
        private Button _templateFilePathsClearButton;
        private Label _templateFilePathsCountLabel;
        private TextBox _templateFilePathsCountTextBox;
        private CheckBox _outputProfileToCsvCheckBox;
        private GroupBox _fileFormatGroupBox;
        private RadioButton _excelRadioButton;
        private RadioButton _csvRadioButton;

        public TeachingExecuteForm(IVkObject vkObject)
        {
            _vkObject = vkObject;
            InitializeComponent();
        }

        /// <summary>
        /// This can only fire while Excel is selected, because the CSV handler disables this
        /// checkbox; it enables or disables the template path box, its browse button and the
        /// direction group together.
        /// </summary>
        private void _templateFileUsingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _excelFilePathTextBox.Enabled = _excelFileFormatEnabledCheckBox.Checked;
            _specifiedExcelFilePathButton.Enabled = _excelFileFormatEnabledCheckBox.Checked;
            _dataOutgoingDirectionGroupBox.Enabled = _excelFileFormatEnabledCheckBox.Checked;
        }

        /// <summary>
        /// Returns an empty string on cancel, so cancelling clears the target text box instead of
        /// keeping the old path.
        /// </summary>
        private string GetFolderPath()
        {
            using (var dialog = new FolderBrowserDialog())
            {
                return dialog.ShowDialog() != DialogResult.OK ? string.Empty : dialog.SelectedPath;
            }
        }

        private string GetFilePath(string filter)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
                return dialog.ShowDialog() != DialogResult.OK ? string.Empty : dialog.FileName;
            }
        }

        private void _saveFolderPathButton_Click(object sender, EventArgs e)
        {
            _scanResultFolderPathTextBox.Text = GetFolderPath();
        }

        private void _settingFilePathButton_Click(object sender, EventArgs e)
        {
            _templateFilePathsTextBox.Text = GetFilePath("*.acs|*.acs");
        }

        /// <summary>
        /// The text is added as-is with no check, so an empty path or a repeated one becomes
        /// another entry and raises the count.
        /// </summary>
        private void _templateFilePathsAddButton_Click(object sender, EventArgs e)
        {
            _templateFilePaths.Add(_templateFilePathsTextBox.Text);
            UpdateCount();
        }

        private void _templateFilePathsClearButton_Click(object sender, EventArgs e)
        {
            _templateFilePaths.Clear();
            UpdateCount();
        }

        private void UpdateCount()
        {
            _templateFilePathsCountTextBox.Text = _templateFilePaths.Count.ToString();
        }

        private void _specifiedExcelFilePathButton_Click(object sender, EventArgs e)
        {
            _excelFilePathTextBox.Text = GetFilePath("*.xls, *.xlsx, *.xlsm|*.xls;*.xlsx;*.xlsm");
        }

        /// <summary>
        /// Both format radio buttons sit in one group box, so this fires when switching both to and
        /// from CSV. The template controls need Excel selected and the template checkbox checked;
        /// for example, Excel with the box unchecked leaves the image and template checkboxes
        /// enabled but the path box, browse button and direction group disabled.
        /// </summary>
        private void _csvRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var excelSelected = !_csvRadioButton.Checked;
            _outputImageCheckBox.Enabled = excelSelected;
            _excelFileFormatEnabledCheckBox.Enabled = excelSelected;
            var templateUsed = excelSelected && _excelFileFormatEnabledCheckBox.Checked;
            _excelFilePathTextBox.Enabled = templateUsed;
            _specifiedExcelFilePathButton.Enabled = templateUsed;
            _dataOutgoingDirectionGroupBox.Enabled = templateUsed;
        }

        private void _executeTeachingAnalysisButton_Click(object sender, EventArgs e)
        {
            // The CSV call takes only the folder, the templates and the profile flag; the
            // Excel-only settings are ignored.
            if (_csvRadioButton.Checked)
            {
                ExecuteTeachingAnalysisToCsv();
                return;
            }

            ExecuteTeachingAnalysisToExcel();
        }

        private void ExecuteTeachingAnalysisToCsv()
        {
            // Control values are copied into locals so the lambda captures plain values rather
            // than controls.
            var scanResultFolderPath = _scanResultFolderPathTextBox.Text;
            var outputProfileToCsv = _outputProfileToCsvCheckBox.Checked;

            AsyncOperationRunner.RunAsyncOperation(
                    _vkObject,
                    this,
                    service => service.ExecuteTeachingAnalysisToCsv(scanResultFolderPath, _templateFilePaths.ToArray(), outputProfileToCsv, "en-US"));
            
            // Runs after RunAsyncOperation returns and reports any error result and code from
            // _vkObject, with this form as owner.
            ErrorMessageUtility.ShowErrorResultAndErrorCodeIfHasError(this, _vkObject);
        }

        private void ExecuteTeachingAnalysisToExcel()
        {
            var scanResultFolderPath = _scanResultFolderPathTextBox.Text;
            var excelFileFormatEnabled = _excelFileFormatEnabledCheckBox.Checked;
            var excelFilePath = _excelFilePathTextBox.Text;
            // The right-direction button is the only other choice in this group, so false means
            // rightward output.
            var downDirection = _downDirectionRadioButton.Checked;
            var outputImage = _outputImageCheckBox.Checked;
            var outputProfileToCsv = _outputProfileToCsvCheckBox.Checked;

            // "en-US" is passed as a fixed culture name whatever the UI culture is.
            AsyncOperationRunner.RunAsyncOperation(
                _vkObject,
                this,
                service => service.ExecuteTeachingAnalysis(scanResultFolderPath, _templateFilePaths.ToArray(), excelFileFormatEnabled, excelFilePath, downDirection, outputImage, outputProfileToCsv, "en-US"));

            ErrorMessageUtility.ShowErrorResultAndErrorCodeIfHasError(this, _vkObject);
        }

        // 利用されているリソースに後処理を実行します。
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal; base.Dispose then
            // releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        // デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeachingExecuteForm));
            _scanResultFolderLabel = new Label();
            _scanResultFolderPathTextBox = new TextBox();
            _saveFolderPathButton = new Button();
            _templateFilePathsTextBox = new TextBox();
            _settingTemplateFilePathsButton = new Button();
            _excelFileOutputSettingGroupBox = new GroupBox();
            _outputProfileToCsvCheckBox = new CheckBox();
            _outputImageCheckBox = new CheckBox();
            _dataOutgoingDirectionGroupBox = new GroupBox();
            _rightDirectionRadioButton = new RadioButton();
            _downDirectionRadioButton = new RadioButton();
            _specifiedExcelFilePathButton = new Button();
            _excelFilePathTextBox = new TextBox();
            _excelFileFormatEnabledCheckBox = new CheckBox();
            _executeTeachingAnalysisButton = new Button();
            _templateFilePathsAddButton = new Button();
            _templateFilePathsGroupBox = new GroupBox();
            _templateFilePathsCountTextBox = new TextBox();
            _templateFilePathsCountLabel = new Label();
            _templateFilePathsClearButton = new Button();
            _fileFormatGroupBox = new GroupBox();
            _csvRadioButton = new RadioButton();
            _excelRadioButton = new RadioButton();
            _excelFileOutputSettingGroupBox.SuspendLayout();
            _dataOutgoingDirectionGroupBox.SuspendLayout();
            _templateFilePathsGroupBox.SuspendLayout();
            _fileFormatGroupBox.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(_scanResultFolderLabel, "_scanResultFolderLabel");
            _scanResultFolderLabel.Name = "_scanResultFolderLabel";
            resources.ApplyResources(_scanResultFolderPathTextBox, "_scanResultFolderPathTextBox");
            _scanResultFolderPathTextBox.Name = "_scanResultFolderPathTextBox";
            resources.ApplyResources(_saveFolderPathButton, "_saveFolderPathButton");
            _saveFolderPathButton.Name = "_saveFolderPathButton";
            _saveFolderPathButton.UseVisualStyleBackColor = true;
            _saveFolderPathButton.Click += _saveFolderPathButton_Click;
            resources.ApplyResources(_templateFilePathsTextBox, "_templateFilePathsTextBox");
            _templateFilePathsTextBox.Name = "_templateFilePathsTextBox";
            resources.ApplyResources(_settingTemplateFilePathsButton, "_settingTemplateFilePathsButton");
            _settingTemplateFilePathsButton.Name = "_settingTemplateFilePathsButton";
            _settingTemplateFilePathsButton.UseVisualStyleBackColor = true;
            _settingTemplateFilePathsButton.Click += _settingFilePathButton_Click;
            _excelFileOutputSettingGroupBox.Controls.Add(_fileFormatGroupBox);
            _excelFileOutputSettingGroupBox.Controls.Add(_outputProfileToCsvCheckBox);
            _excelFileOutputSettingGroupBox.Controls.Add(_outputImageCheckBox);
            _excelFileOutputSettingGroupBox.Controls.Add(_dataOutgoingDirectionGroupBox);
            _excelFileOutputSettingGroupBox.Controls.Add(_specifiedExcelFilePathButton);
            _excelFileOutputSettingGroupBox.Controls.Add(_excelFilePathTextBox);
            _excelFileOutputSettingGroupBox.Controls.Add(_excelFileFormatEnabledCheckBox);
            resources.ApplyResources(_excelFileOutputSettingGroupBox, "_excelFileOutputSettingGroupBox");
            _excelFileOutputSettingGroupBox.Name = "_excelFileOutputSettingGroupBox";
            _excelFileOutputSettingGroupBox.TabStop = false;
            resources.ApplyResources(_outputProfileToCsvCheckBox, "_outputProfileToCsvCheckBox");
            _outputProfileToCsvCheckBox.Name = "_outputProfileToCsvCheckBox";
            _outputProfileToCsvCheckBox.UseVisualStyleBackColor = true;
            resources.ApplyResources(_outputImageCheckBox, "_outputImageCheckBox");
            _outputImageCheckBox.Checked = true;
            _outputImageCheckBox.CheckState = CheckState.Checked;
            _outputImageCheckBox.Name = "_outputImageCheckBox";
            _outputImageCheckBox.UseVisualStyleBackColor = true;
            _dataOutgoingDirectionGroupBox.Controls.Add(_rightDirectionRadioButton);
            _dataOutgoingDirectionGroupBox.Controls.Add(_downDirectionRadioButton);
            resources.ApplyResources(_dataOutgoingDirectionGroupBox, "_dataOutgoingDirectionGroupBox");
            _dataOutgoingDirectionGroupBox.Name = "_dataOutgoingDirectionGroupBox";
            _dataOutgoingDirectionGroupBox.TabStop = false;
            resources.ApplyResources(_rightDirectionRadioButton, "_rightDirectionRadioButton");
            _rightDirectionRadioButton.Name = "_rightDirectionRadioButton";
            _rightDirectionRadioButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(_downDirectionRadioButton, "_downDirectionRadioButton");
            _downDirectionRadioButton.Checked = true;
            _downDirectionRadioButton.Name = "_downDirectionRadioButton";
            _downDirectionRadioButton.TabStop = true;
            _downDirectionRadioButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(_specifiedExcelFilePathButton, "_specifiedExcelFilePathButton");
            _specifiedExcelFilePathButton.Name = "_specifiedExcelFilePathButton";
            _specifiedExcelFilePathButton.UseVisualStyleBackColor = true;
            _specifiedExcelFilePathButton.Click += _specifiedExcelFilePathButton_Click;
            resources.ApplyResources(_excelFilePathTextBox, "_excelFilePathTextBox");
            _excelFilePathTextBox.Name = "_excelFilePathTextBox";
            resources.ApplyResources(_excelFileFormatEnabledCheckBox, "_excelFileFormatEnabledCheckBox");
            _excelFileFormatEnabledCheckBox.Name = "_excelFileFormatEnabledCheckBox";
            _excelFileFormatEnabledCheckBox.UseVisualStyleBackColor = true;
            _excelFileFormatEnabledCheckBox.CheckedChanged += _templateFileUsingCheckBox_CheckedChanged;
            resources.ApplyResources(_executeTeachingAnalysisButton, "_executeTeachingAnalysisButton");
            _executeTeachingAnalysisButton.Name = "_executeTeachingAnalysisButton";
            _executeTeachingAnalysisButton.UseVisualStyleBackColor = true;
            _executeTeachingAnalysisButton.Click += _executeTeachingAnalysisButton_Click;
            resources.ApplyResources(_templateFilePathsAddButton, "_templateFilePathsAddButton");
            _templateFilePathsAddButton.Name = "_templateFilePathsAddButton";
            _templateFilePathsAddButton.UseVisualStyleBackColor = true;
            _templateFilePathsAddButton.Click += _templateFilePathsAddButton_Click;
            _templateFilePathsGroupBox.Controls.Add(_templateFilePathsCountTextBox);
            _templateFilePathsGroupBox.Controls.Add(_templateFilePathsCountLabel);
            _templateFilePathsGroupBox.Controls.Add(_templateFilePathsClearButton);
            _templateFilePathsGroupBox.Controls.Add(_templateFilePathsAddButton);
            _templateFilePathsGroupBox.Controls.Add(_templateFilePathsTextBox);
            _templateFilePathsGroupBox.Controls.Add(_settingTemplateFilePathsButton);
            resources.ApplyResources(_templateFilePathsGroupBox, "_templateFilePathsGroupBox");
            _templateFilePathsGroupBox.Name = "_templateFilePathsGroupBox";
            _templateFilePathsGroupBox.TabStop = false;
            resources.ApplyResources(_templateFilePathsCountTextBox, "_templateFilePathsCountTextBox");
            _templateFilePathsCountTextBox.Name = "_templateFilePathsCountTextBox";
            _templateFilePathsCountTextBox.ReadOnly = true;
            resources.ApplyResources(_templateFilePathsCountLabel, "_templateFilePathsCountLabel");
            _templateFilePathsCountLabel.Name = "_templateFilePathsCountLabel";
            resources.ApplyResources(_templateFilePathsClearButton, "_templateFilePathsClearButton");
            _templateFilePathsClearButton.Name = "_templateFilePathsClearButton";
            _templateFilePathsClearButton.UseVisualStyleBackColor = true;
            _templateFilePathsClearButton.Click += _templateFilePathsClearButton_Click;
            _fileFormatGroupBox.Controls.Add(_excelRadioButton);
            _fileFormatGroupBox.Controls.Add(_csvRadioButton);
            resources.ApplyResources(_fileFormatGroupBox, "_fileFormatGroupBox");
            _fileFormatGroupBox.Name = "_fileFormatGroupBox";
            _fileFormatGroupBox.TabStop = false;
            resources.ApplyResources(_csvRadioButton, "_csvRadioButton");
            _csvRadioButton.Checked = true;
            _csvRadioButton.Name = "_csvRadioButton";
            _csvRadioButton.TabStop = true;
            _csvRadioButton.UseVisualStyleBackColor = true;
            _csvRadioButton.CheckedChanged += _csvRadioButton_CheckedChanged;
            resources.ApplyResources(_excelRadioButton, "_excelRadioButton");
            _excelRadioButton.Name = "_excelRadioButton";
            _excelRadioButton.TabStop = true;
            _excelRadioButton.UseVisualStyleBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(_templateFilePathsGroupBox);
            this.Controls.Add(_executeTeachingAnalysisButton);
            this.Controls.Add(_excelFileOutputSettingGroupBox);
            this.Controls.Add(_saveFolderPathButton);
            this.Controls.Add(_scanResultFolderPathTextBox);
            this.Controls.Add(_scanResultFolderLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "TeachingExecuteForm";
            ShowIcon = false;
            _excelFileOutputSettingGroupBox.ResumeLayout(false);
            _excelFileOutputSettingGroupBox.PerformLayout();
            _dataOutgoingDirectionGroupBox.ResumeLayout(false);
            _dataOutgoingDirectionGroupBox.PerformLayout();
            _templateFilePathsGroupBox.ResumeLayout(false);
            _templateFilePathsGroupBox.PerformLayout();
            _fileFormatGroupBox.ResumeLayout(false);
            _fileFormatGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
