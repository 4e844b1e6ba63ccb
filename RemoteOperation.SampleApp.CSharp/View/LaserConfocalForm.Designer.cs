namespace RemoteOperation.SampleApp.CSharp.View
{
    partial class LaserConfocalForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaserConfocalForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._radioButtonRpd2 = new System.Windows.Forms.RadioButton();
            this._radioButtonRpd1 = new System.Windows.Forms.RadioButton();
            this._radioButtonRpd = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this._checkBoxCorrectReciprocating = new System.Windows.Forms.CheckBox();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxPreserveCameraImageOnLineScan = new System.Windows.Forms.CheckBox();
            this._numericUpDownLinePosition = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.ComboBoxLaserZPitch = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ButtonFilmThicknessSetting = new System.Windows.Forms.Button();
            this.ComboBoxScanQuality = new System.Windows.Forms.ComboBox();
            this._checkBoxFineMode = new System.Windows.Forms.CheckBox();
            this.ComboBoxScanMode = new System.Windows.Forms.ComboBox();
            this.ComboBoxWdr = new System.Windows.Forms.ComboBox();
            this.ButtonPmtGain2Setting = new System.Windows.Forms.Button();
            this._checkBoxColorPeak = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboBoxScanAverageTimes = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this._checkBoxCutZeroLevel = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLinePosition)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this._radioButtonRpd2);
            this.groupBox1.Controls.Add(this._radioButtonRpd1);
            this.groupBox1.Controls.Add(this._radioButtonRpd);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._checkBoxCorrectReciprocating);
            this.groupBox1.Controls.Add(this._tableLayoutPanel);
            this.groupBox1.Controls.Add(this._numericUpDownLinePosition);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ComboBoxLaserZPitch);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ButtonFilmThicknessSetting);
            this.groupBox1.Controls.Add(this.ComboBoxScanQuality);
            this.groupBox1.Controls.Add(this._checkBoxFineMode);
            this.groupBox1.Controls.Add(this.ComboBoxScanMode);
            this.groupBox1.Controls.Add(this.ComboBoxWdr);
            this.groupBox1.Controls.Add(this.ButtonPmtGain2Setting);
            this.groupBox1.Controls.Add(this._checkBoxColorPeak);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ComboBoxScanAverageTimes);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this._checkBoxCutZeroLevel);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _radioButtonRpd2
            // 
            resources.ApplyResources(this._radioButtonRpd2, "_radioButtonRpd2");
            this._radioButtonRpd2.Checked = true;
            this._radioButtonRpd2.Name = "_radioButtonRpd2";
            this._radioButtonRpd2.TabStop = true;
            this._radioButtonRpd2.UseVisualStyleBackColor = true;
            this._radioButtonRpd2.CheckedChanged += new System.EventHandler(this._radioButtonRpd2_CheckedChanged);
            // 
            // _radioButtonRpd1
            // 
            resources.ApplyResources(this._radioButtonRpd1, "_radioButtonRpd1");
            this._radioButtonRpd1.Name = "_radioButtonRpd1";
            this._radioButtonRpd1.UseVisualStyleBackColor = true;
            this._radioButtonRpd1.CheckedChanged += new System.EventHandler(this._radioButtonRpd1_CheckedChanged);
            // 
            // _radioButtonRpd
            // 
            resources.ApplyResources(this._radioButtonRpd, "_radioButtonRpd");
            this._radioButtonRpd.Name = "_radioButtonRpd";
            this._radioButtonRpd.UseVisualStyleBackColor = true;
            this._radioButtonRpd.CheckedChanged += new System.EventHandler(this._radioButtonRpd_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // _checkBoxCorrectReciprocating
            // 
            resources.ApplyResources(this._checkBoxCorrectReciprocating, "_checkBoxCorrectReciprocating");
            this._checkBoxCorrectReciprocating.Name = "_checkBoxCorrectReciprocating";
            this._checkBoxCorrectReciprocating.UseVisualStyleBackColor = true;
            this._checkBoxCorrectReciprocating.CheckedChanged += new System.EventHandler(this._checkBoxCorrectReciprocating_CheckedChanged);
            // 
            // _tableLayoutPanel
            // 
            resources.ApplyResources(this._tableLayoutPanel, "_tableLayoutPanel");
            this._tableLayoutPanel.Controls.Add(this._checkBoxPreserveCameraImageOnLineScan, 0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            // 
            // _checkBoxPreserveCameraImageOnLineScan
            // 
            resources.ApplyResources(this._checkBoxPreserveCameraImageOnLineScan, "_checkBoxPreserveCameraImageOnLineScan");
            this._checkBoxPreserveCameraImageOnLineScan.Name = "_checkBoxPreserveCameraImageOnLineScan";
            this._checkBoxPreserveCameraImageOnLineScan.UseVisualStyleBackColor = true;
            this._checkBoxPreserveCameraImageOnLineScan.CheckedChanged += new System.EventHandler(this._checkBoxPreserveCameraImageOnLineScan_CheckedChanged);
            // 
            // _numericUpDownLinePosition
            // 
            resources.ApplyResources(this._numericUpDownLinePosition, "_numericUpDownLinePosition");
            this._numericUpDownLinePosition.Maximum = new decimal(new int[] {
            767,
            0,
            0,
            0});
            this._numericUpDownLinePosition.Name = "_numericUpDownLinePosition";
            this._numericUpDownLinePosition.ValueChanged += new System.EventHandler(this._numericUpDownLinePosition_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ComboBoxLaserZPitch
            // 
            this.ComboBoxLaserZPitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxLaserZPitch.FormattingEnabled = true;
            this.ComboBoxLaserZPitch.Items.AddRange(new object[] {
            resources.GetString("ComboBoxLaserZPitch.Items"),
            resources.GetString("ComboBoxLaserZPitch.Items1"),
            resources.GetString("ComboBoxLaserZPitch.Items2"),
            resources.GetString("ComboBoxLaserZPitch.Items3"),
            resources.GetString("ComboBoxLaserZPitch.Items4"),
            resources.GetString("ComboBoxLaserZPitch.Items5"),
            resources.GetString("ComboBoxLaserZPitch.Items6"),
            resources.GetString("ComboBoxLaserZPitch.Items7"),
            resources.GetString("ComboBoxLaserZPitch.Items8"),
            resources.GetString("ComboBoxLaserZPitch.Items9"),
            resources.GetString("ComboBoxLaserZPitch.Items10"),
            resources.GetString("ComboBoxLaserZPitch.Items11"),
            resources.GetString("ComboBoxLaserZPitch.Items12"),
            resources.GetString("ComboBoxLaserZPitch.Items13"),
            resources.GetString("ComboBoxLaserZPitch.Items14"),
            resources.GetString("ComboBoxLaserZPitch.Items15"),
            resources.GetString("ComboBoxLaserZPitch.Items16"),
            resources.GetString("ComboBoxLaserZPitch.Items17"),
            resources.GetString("ComboBoxLaserZPitch.Items18"),
            resources.GetString("ComboBoxLaserZPitch.Items19"),
            resources.GetString("ComboBoxLaserZPitch.Items20")});
            resources.ApplyResources(this.ComboBoxLaserZPitch, "ComboBoxLaserZPitch");
            this.ComboBoxLaserZPitch.Name = "ComboBoxLaserZPitch";
            this.ComboBoxLaserZPitch.DropDown += new System.EventHandler(this.ComboBoxLaserZPitch_DropDown);
            this.ComboBoxLaserZPitch.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLaserZPitch_SelectedIndexChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ButtonFilmThicknessSetting
            // 
            resources.ApplyResources(this.ButtonFilmThicknessSetting, "ButtonFilmThicknessSetting");
            this.ButtonFilmThicknessSetting.Name = "ButtonFilmThicknessSetting";
            this.ButtonFilmThicknessSetting.UseVisualStyleBackColor = true;
            this.ButtonFilmThicknessSetting.Click += new System.EventHandler(this.ButtonFilmThicknessSetting_Click);
            // 
            // ComboBoxScanQuality
            // 
            this.ComboBoxScanQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxScanQuality.FormattingEnabled = true;
            this.ComboBoxScanQuality.Items.AddRange(new object[] {
            resources.GetString("ComboBoxScanQuality.Items"),
            resources.GetString("ComboBoxScanQuality.Items1"),
            resources.GetString("ComboBoxScanQuality.Items2"),
            resources.GetString("ComboBoxScanQuality.Items3"),
            resources.GetString("ComboBoxScanQuality.Items4"),
            resources.GetString("ComboBoxScanQuality.Items5"),
            resources.GetString("ComboBoxScanQuality.Items6")});
            resources.ApplyResources(this.ComboBoxScanQuality, "ComboBoxScanQuality");
            this.ComboBoxScanQuality.Name = "ComboBoxScanQuality";
            this.ComboBoxScanQuality.DropDown += new System.EventHandler(this.ComboBoxScanQuality_DropDown);
            this.ComboBoxScanQuality.SelectedIndexChanged += new System.EventHandler(this.ComboBoxScanQuality_SelectedIndexChanged);
            // 
            // _checkBoxFineMode
            // 
            resources.ApplyResources(this._checkBoxFineMode, "_checkBoxFineMode");
            this._checkBoxFineMode.Name = "_checkBoxFineMode";
            this._checkBoxFineMode.UseVisualStyleBackColor = true;
            this._checkBoxFineMode.CheckedChanged += new System.EventHandler(this._checkBoxFineMode_CheckedChanged);
            // 
            // ComboBoxScanMode
            // 
            this.ComboBoxScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxScanMode.FormattingEnabled = true;
            this.ComboBoxScanMode.Items.AddRange(new object[] {
            resources.GetString("ComboBoxScanMode.Items"),
            resources.GetString("ComboBoxScanMode.Items1"),
            resources.GetString("ComboBoxScanMode.Items2")});
            resources.ApplyResources(this.ComboBoxScanMode, "ComboBoxScanMode");
            this.ComboBoxScanMode.Name = "ComboBoxScanMode";
            this.ComboBoxScanMode.DropDown += new System.EventHandler(this.ComboBoxScanMode_DropDown);
            this.ComboBoxScanMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxScanMode_SelectedIndexChanged);
            // 
            // ComboBoxWdr
            // 
            this.ComboBoxWdr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxWdr.FormattingEnabled = true;
            this.ComboBoxWdr.Items.AddRange(new object[] {
            resources.GetString("ComboBoxWdr.Items"),
            resources.GetString("ComboBoxWdr.Items1"),
            resources.GetString("ComboBoxWdr.Items2")});
            resources.ApplyResources(this.ComboBoxWdr, "ComboBoxWdr");
            this.ComboBoxWdr.Name = "ComboBoxWdr";
            this.ComboBoxWdr.DropDown += new System.EventHandler(this.ComboBoxWdr_DropDown);
            this.ComboBoxWdr.SelectedIndexChanged += new System.EventHandler(this.ComboBoxWdr_SelectedIndexChanged);
            // 
            // ButtonPmtGain2Setting
            // 
            resources.ApplyResources(this.ButtonPmtGain2Setting, "ButtonPmtGain2Setting");
            this.ButtonPmtGain2Setting.Name = "ButtonPmtGain2Setting";
            this.ButtonPmtGain2Setting.UseVisualStyleBackColor = true;
            this.ButtonPmtGain2Setting.Click += new System.EventHandler(this.ButtonPmtGain2Setting_Click);
            // 
            // _checkBoxColorPeak
            // 
            resources.ApplyResources(this._checkBoxColorPeak, "_checkBoxColorPeak");
            this._checkBoxColorPeak.Name = "_checkBoxColorPeak";
            this._checkBoxColorPeak.UseVisualStyleBackColor = true;
            this._checkBoxColorPeak.CheckedChanged += new System.EventHandler(this._checkBoxColorPeak_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // ComboBoxScanAverageTimes
            // 
            this.ComboBoxScanAverageTimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxScanAverageTimes.FormattingEnabled = true;
            this.ComboBoxScanAverageTimes.Items.AddRange(new object[] {
            resources.GetString("ComboBoxScanAverageTimes.Items"),
            resources.GetString("ComboBoxScanAverageTimes.Items1"),
            resources.GetString("ComboBoxScanAverageTimes.Items2"),
            resources.GetString("ComboBoxScanAverageTimes.Items3"),
            resources.GetString("ComboBoxScanAverageTimes.Items4"),
            resources.GetString("ComboBoxScanAverageTimes.Items5")});
            resources.ApplyResources(this.ComboBoxScanAverageTimes, "ComboBoxScanAverageTimes");
            this.ComboBoxScanAverageTimes.Name = "ComboBoxScanAverageTimes";
            this.ComboBoxScanAverageTimes.DropDown += new System.EventHandler(this.ComboBoxScanAverageCount_DropDown);
            this.ComboBoxScanAverageTimes.SelectedIndexChanged += new System.EventHandler(this.ComboBoxScanAverageTimes_SelectedIndexChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // _checkBoxCutZeroLevel
            // 
            resources.ApplyResources(this._checkBoxCutZeroLevel, "_checkBoxCutZeroLevel");
            this._checkBoxCutZeroLevel.Name = "_checkBoxCutZeroLevel";
            this._checkBoxCutZeroLevel.UseVisualStyleBackColor = true;
            this._checkBoxCutZeroLevel.CheckedChanged += new System.EventHandler(this._checkBoxCutZeroLevel_CheckedChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // LaserConfocalForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.Name = "LaserConfocalForm";
            resources.ApplyResources(this, "$this");
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLinePosition)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ComboBoxLaserZPitch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button ButtonFilmThicknessSetting;
        private System.Windows.Forms.ComboBox ComboBoxScanQuality;
        private System.Windows.Forms.CheckBox _checkBoxFineMode;
        private System.Windows.Forms.ComboBox ComboBoxScanMode;
        private System.Windows.Forms.ComboBox ComboBoxWdr;
        private System.Windows.Forms.Button ButtonPmtGain2Setting;
        private System.Windows.Forms.CheckBox _checkBoxColorPeak;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ComboBoxScanAverageTimes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox _checkBoxCutZeroLevel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown _numericUpDownLinePosition;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox _checkBoxPreserveCameraImageOnLineScan;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.CheckBox _checkBoxCorrectReciprocating;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton _radioButtonRpd;
        private System.Windows.Forms.RadioButton _radioButtonRpd1;
        private System.Windows.Forms.RadioButton _radioButtonRpd2;
    }
}
