using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.View
{
	partial class FilmThicknessSettingForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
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

		#region Windows Form デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteOperation.SampleApp.CSharp.View.FilmThicknessSettingForm));
			this._checkBoxThicknessParameterAuto = new System.Windows.Forms.CheckBox();
			this._comboBoxLayerAdjustFilter = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this._numericUpDownStandardThickness = new System.Windows.Forms.NumericUpDown();
			this._numericUpDownPeakDetectLevelMargin = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this._numericUpDownSensitivity = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownStandardThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownPeakDetectLevelMargin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownSensitivity)).BeginInit();
			this.SuspendLayout();
			// 
			// _checkBoxThicknessParameterAuto
			// 
			resources.ApplyResources(this._checkBoxThicknessParameterAuto, "_checkBoxThicknessParameterAuto");
			this._checkBoxThicknessParameterAuto.Name = "_checkBoxThicknessParameterAuto";
			this._checkBoxThicknessParameterAuto.UseVisualStyleBackColor = true;
			this._checkBoxThicknessParameterAuto.CheckedChanged += new System.EventHandler(this._checkBoxThicknessParameterAuto_CheckedChanged);
			// 
			// _comboBoxLayerAdjustFilter
			// 
			this._comboBoxLayerAdjustFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._comboBoxLayerAdjustFilter.FormattingEnabled = true;
			this._comboBoxLayerAdjustFilter.Items.AddRange(new object[] {
            resources.GetString("_comboBoxLayerAdjustFilter.Items"),
            resources.GetString("_comboBoxLayerAdjustFilter.Items1"),
            resources.GetString("_comboBoxLayerAdjustFilter.Items2")});
			resources.ApplyResources(this._comboBoxLayerAdjustFilter, "_comboBoxLayerAdjustFilter");
			this._comboBoxLayerAdjustFilter.Name = "_comboBoxLayerAdjustFilter";
			this._comboBoxLayerAdjustFilter.SelectedIndexChanged += new System.EventHandler(this._comboBoxLayerAdjustFilter_SelectedIndexChanged);
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// _numericUpDownStandardThickness
			// 
			resources.ApplyResources(this._numericUpDownStandardThickness, "_numericUpDownStandardThickness");
			this._numericUpDownStandardThickness.Maximum = new decimal(new int[] {
            999900,
            0,
            0,
            0});
			this._numericUpDownStandardThickness.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this._numericUpDownStandardThickness.Name = "_numericUpDownStandardThickness";
			this._numericUpDownStandardThickness.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this._numericUpDownStandardThickness.ValueChanged += new System.EventHandler(this._numericUpDownStandardThickness_ValueChanged);
			// 
			// _numericUpDownPeakDetectLevelMargin
			// 
			this._numericUpDownPeakDetectLevelMargin.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			resources.ApplyResources(this._numericUpDownPeakDetectLevelMargin, "_numericUpDownPeakDetectLevelMargin");
			this._numericUpDownPeakDetectLevelMargin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this._numericUpDownPeakDetectLevelMargin.Name = "_numericUpDownPeakDetectLevelMargin";
			this._numericUpDownPeakDetectLevelMargin.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this._numericUpDownPeakDetectLevelMargin.ValueChanged += new System.EventHandler(this._numericUpDownPeakDetectLevelMargin_ValueChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// _numericUpDownSensitivity
			// 
			resources.ApplyResources(this._numericUpDownSensitivity, "_numericUpDownSensitivity");
			this._numericUpDownSensitivity.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this._numericUpDownSensitivity.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
			this._numericUpDownSensitivity.Name = "_numericUpDownSensitivity";
			this._numericUpDownSensitivity.ValueChanged += new System.EventHandler(this._numericUpDownSensitivity_ValueChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// FilmThicknessSettingForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this._numericUpDownSensitivity);
			this.Controls.Add(this.label1);
			this.Controls.Add(this._numericUpDownPeakDetectLevelMargin);
			this.Controls.Add(this.label3);
			this.Controls.Add(this._numericUpDownStandardThickness);
			this.Controls.Add(this.label2);
			this.Controls.Add(this._comboBoxLayerAdjustFilter);
			this.Controls.Add(this.label15);
			this.Controls.Add(this._checkBoxThicknessParameterAuto);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FilmThicknessSettingForm";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownStandardThickness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownPeakDetectLevelMargin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownSensitivity)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.CheckBox _checkBoxThicknessParameterAuto;
		private System.Windows.Forms.ComboBox _comboBoxLayerAdjustFilter;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown _numericUpDownStandardThickness;
		private System.Windows.Forms.NumericUpDown _numericUpDownPeakDetectLevelMargin;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown _numericUpDownSensitivity;
		private System.Windows.Forms.Label label1;
	}
}
