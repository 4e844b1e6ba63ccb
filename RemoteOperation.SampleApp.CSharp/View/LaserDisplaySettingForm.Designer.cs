namespace RemoteOperation.SampleApp.CSharp.View
{
    partial class LaserDisplaySettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaserDisplaySettingForm));
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._numericUpDownOffset = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this._numericUpDownGamma = new System.Windows.Forms.NumericUpDown();
            this._comboBoxColorOrder = new System.Windows.Forms.ComboBox();
            this._checkBoxSaturationDisplay = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this._comboBoxEdgeEnhancementIntensity = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this._comboBoxEdgeEnhancementDirection = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this._comboBoxEdgeEnhancementType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownGamma)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // _numericUpDownOffset
            // 
            resources.ApplyResources(this._numericUpDownOffset, "_numericUpDownOffset");
            this._numericUpDownOffset.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this._numericUpDownOffset.Name = "_numericUpDownOffset";
            this._numericUpDownOffset.ValueChanged += new System.EventHandler(this._numericUpDownOffset_ValueChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // _numericUpDownGamma
            // 
            this._numericUpDownGamma.DecimalPlaces = 2;
            this._numericUpDownGamma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this._numericUpDownGamma, "_numericUpDownGamma");
            this._numericUpDownGamma.Maximum = new decimal(new int[] {
            175,
            0,
            0,
            131072});
            this._numericUpDownGamma.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this._numericUpDownGamma.Name = "_numericUpDownGamma";
            this._numericUpDownGamma.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this._numericUpDownGamma.ValueChanged += new System.EventHandler(this._numericUpDownGamma_ValueChanged);
            // 
            // _comboBoxColorOrder
            // 
            this._comboBoxColorOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxColorOrder.FormattingEnabled = true;
            resources.ApplyResources(this._comboBoxColorOrder, "_comboBoxColorOrder");
            this._comboBoxColorOrder.Name = "_comboBoxColorOrder";
            this._comboBoxColorOrder.DropDown += new System.EventHandler(this._comboBoxColorOrder_DropDown);
            this._comboBoxColorOrder.SelectedIndexChanged += new System.EventHandler(this._comboBoxColorOrder_SelectedIndexChanged);
            // 
            // _checkBoxSaturationDisplay
            // 
            resources.ApplyResources(this._checkBoxSaturationDisplay, "_checkBoxSaturationDisplay");
            this._checkBoxSaturationDisplay.Name = "_checkBoxSaturationDisplay";
            this._checkBoxSaturationDisplay.UseVisualStyleBackColor = true;
            this._checkBoxSaturationDisplay.CheckedChanged += new System.EventHandler(this._checkBoxSaturationDisplay_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this._comboBoxEdgeEnhancementIntensity);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this._comboBoxEdgeEnhancementDirection);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this._comboBoxEdgeEnhancementType);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // _comboBoxEdgeEnhancementIntensity
            // 
            this._comboBoxEdgeEnhancementIntensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxEdgeEnhancementIntensity.FormattingEnabled = true;
            resources.ApplyResources(this._comboBoxEdgeEnhancementIntensity, "_comboBoxEdgeEnhancementIntensity");
            this._comboBoxEdgeEnhancementIntensity.Name = "_comboBoxEdgeEnhancementIntensity";
            this._comboBoxEdgeEnhancementIntensity.DropDown += new System.EventHandler(this._comboBoxEdgeEnhancementIntensity_DropDown);
            this._comboBoxEdgeEnhancementIntensity.SelectedIndexChanged += new System.EventHandler(this._comboBoxEdgeEnhancementIntensity_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // _comboBoxEdgeEnhancementDirection
            // 
            this._comboBoxEdgeEnhancementDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxEdgeEnhancementDirection.FormattingEnabled = true;
            resources.ApplyResources(this._comboBoxEdgeEnhancementDirection, "_comboBoxEdgeEnhancementDirection");
            this._comboBoxEdgeEnhancementDirection.Name = "_comboBoxEdgeEnhancementDirection";
            this._comboBoxEdgeEnhancementDirection.DropDown += new System.EventHandler(this._comboBoxEdgeEnhancementDirection_DropDown);
            this._comboBoxEdgeEnhancementDirection.SelectedIndexChanged += new System.EventHandler(this._comboBoxEdgeEnhancementDirection_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _comboBoxEdgeEnhancementType
            // 
            this._comboBoxEdgeEnhancementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxEdgeEnhancementType.FormattingEnabled = true;
            resources.ApplyResources(this._comboBoxEdgeEnhancementType, "_comboBoxEdgeEnhancementType");
            this._comboBoxEdgeEnhancementType.Name = "_comboBoxEdgeEnhancementType";
            this._comboBoxEdgeEnhancementType.DropDown += new System.EventHandler(this._comboBoxEdgeEnhancementType_DropDown);
            this._comboBoxEdgeEnhancementType.SelectedIndexChanged += new System.EventHandler(this._comboBoxEdgeEnhancementType_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LaserDisplaySettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._checkBoxSaturationDisplay);
            this.Controls.Add(this._comboBoxColorOrder);
            this.Controls.Add(this._numericUpDownGamma);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._numericUpDownOffset);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LaserDisplaySettingForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownGamma)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown _numericUpDownOffset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown _numericUpDownGamma;
        private System.Windows.Forms.ComboBox _comboBoxColorOrder;
        private System.Windows.Forms.CheckBox _checkBoxSaturationDisplay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox _comboBoxEdgeEnhancementIntensity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox _comboBoxEdgeEnhancementDirection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _comboBoxEdgeEnhancementType;
        private System.Windows.Forms.Label label3;
    }
}
