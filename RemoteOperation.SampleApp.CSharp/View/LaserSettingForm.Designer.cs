namespace RemoteOperation.SampleApp.CSharp.View
{
    partial class LaserSettingForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaserSettingForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._comboBoxLaserNdFilter = new System.Windows.Forms.ComboBox();
            this._numericUpDownLaserGain = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SliceAutoGainButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLaserGain)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this._comboBoxLaserNdFilter);
            this.groupBox2.Controls.Add(this._numericUpDownLaserGain);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.SliceAutoGainButton);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // _comboBoxLaserNdFilter
            // 
            resources.ApplyResources(this._comboBoxLaserNdFilter, "_comboBoxLaserNdFilter");
            this._comboBoxLaserNdFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxLaserNdFilter.FormattingEnabled = true;
            this._comboBoxLaserNdFilter.Name = "_comboBoxLaserNdFilter";
            this._comboBoxLaserNdFilter.DropDown += new System.EventHandler(this._comboBoxLaserNdFilter_DropDown);
            this._comboBoxLaserNdFilter.SelectedIndexChanged += new System.EventHandler(this._comboBoxLaserNdFilter_SelectedIndexChanged);
            // 
            // _numericUpDownLaserGain
            // 
            resources.ApplyResources(this._numericUpDownLaserGain, "_numericUpDownLaserGain");
            this._numericUpDownLaserGain.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this._numericUpDownLaserGain.Name = "_numericUpDownLaserGain";
            this._numericUpDownLaserGain.ValueChanged += new System.EventHandler(this._numericUpDownLaserGain_ValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // SliceAutoGainButton
            // 
            resources.ApplyResources(this.SliceAutoGainButton, "SliceAutoGainButton");
            this.SliceAutoGainButton.Name = "SliceAutoGainButton";
            this.SliceAutoGainButton.UseVisualStyleBackColor = true;
            this.SliceAutoGainButton.Click += new System.EventHandler(this.SliceAutoGainButton_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // LaserSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LaserSettingForm";
            this.ShowIcon = false;
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLaserGain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button SliceAutoGainButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox _comboBoxLaserNdFilter;
        private System.Windows.Forms.NumericUpDown _numericUpDownLaserGain;
    }
}
