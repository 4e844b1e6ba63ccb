namespace RemoteOperation.SampleApp.CSharp.View
{
	partial class XyStageForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( XyStageForm ) );
			this._currentLocationGroup = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this._currentLocationLabelY = new System.Windows.Forms.Label();
			this._currentLocationLabelX = new System.Windows.Forms.Label();
			this.CurrentPulseTextBoxY = new System.Windows.Forms.TextBox();
			this.CurrentLocationTextBoxY = new System.Windows.Forms.TextBox();
			this.CurrentPulseTextBoxX = new System.Windows.Forms.TextBox();
			this.CurrentLocationTextBoxX = new System.Windows.Forms.TextBox();
			this.MoveOriginButton = new System.Windows.Forms.Button();
			this._moveLocationGroup = new System.Windows.Forms.GroupBox();
			this.NumericUpDownY = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDownX = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.MoveLocationButton = new System.Windows.Forms.Button();
			this._moveLocationLabelY = new System.Windows.Forms.Label();
			this._moveLocationLabelX = new System.Windows.Forms.Label();
			this.NumericUpDownAccelerationTime = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDownMaxSpeed = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDownMinSpeed = new System.Windows.Forms.NumericUpDown();
			this._labelAccelarationUnit = new System.Windows.Forms.Label();
			this._labelAccelaration = new System.Windows.Forms.Label();
			this._labelMinSpeedUnit = new System.Windows.Forms.Label();
			this._labelMinSpeed = new System.Windows.Forms.Label();
			this._labelMaxSpeedUnit = new System.Windows.Forms.Label();
			this._labelMaxSpeed = new System.Windows.Forms.Label();
			this._timer = new System.Windows.Forms.Timer( this.components );
			this._textBoxStrokeY = new System.Windows.Forms.TextBox();
			this._textBoxStrokeX = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this._xyStageCorrection = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this._checkBoxStitchingEnabled = new System.Windows.Forms.CheckBox();
			this._numericUpDownSetStitchingYPosition = new System.Windows.Forms.NumericUpDown();
			this._numericUpDownSetStitchingXPosition = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this._currentLocationGroup.SuspendLayout();
			this._moveLocationGroup.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownY ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownX ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownAccelerationTime ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownMaxSpeed ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownMinSpeed ) ).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this._numericUpDownSetStitchingYPosition ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this._numericUpDownSetStitchingXPosition ) ).BeginInit();
			this.SuspendLayout();
			// 
			// _currentLocationGroup
			// 
			this._currentLocationGroup.Controls.Add( this.label8 );
			this._currentLocationGroup.Controls.Add( this.label7 );
			this._currentLocationGroup.Controls.Add( this._currentLocationLabelY );
			this._currentLocationGroup.Controls.Add( this._currentLocationLabelX );
			this._currentLocationGroup.Controls.Add( this.CurrentPulseTextBoxY );
			this._currentLocationGroup.Controls.Add( this.CurrentLocationTextBoxY );
			this._currentLocationGroup.Controls.Add( this.CurrentPulseTextBoxX );
			this._currentLocationGroup.Controls.Add( this.CurrentLocationTextBoxX );
			resources.ApplyResources( this._currentLocationGroup, "_currentLocationGroup" );
			this._currentLocationGroup.Name = "_currentLocationGroup";
			this._currentLocationGroup.TabStop = false;
			// 
			// label8
			// 
			resources.ApplyResources( this.label8, "label8" );
			this.label8.Name = "label8";
			// 
			// label7
			// 
			resources.ApplyResources( this.label7, "label7" );
			this.label7.Name = "label7";
			// 
			// _currentLocationLabelY
			// 
			resources.ApplyResources( this._currentLocationLabelY, "_currentLocationLabelY" );
			this._currentLocationLabelY.Name = "_currentLocationLabelY";
			// 
			// _currentLocationLabelX
			// 
			resources.ApplyResources( this._currentLocationLabelX, "_currentLocationLabelX" );
			this._currentLocationLabelX.Name = "_currentLocationLabelX";
			// 
			// CurrentPulseTextBoxY
			// 
			resources.ApplyResources( this.CurrentPulseTextBoxY, "CurrentPulseTextBoxY" );
			this.CurrentPulseTextBoxY.Name = "CurrentPulseTextBoxY";
			this.CurrentPulseTextBoxY.ReadOnly = true;
			// 
			// CurrentLocationTextBoxY
			// 
			resources.ApplyResources( this.CurrentLocationTextBoxY, "CurrentLocationTextBoxY" );
			this.CurrentLocationTextBoxY.Name = "CurrentLocationTextBoxY";
			this.CurrentLocationTextBoxY.ReadOnly = true;
			// 
			// CurrentPulseTextBoxX
			// 
			resources.ApplyResources( this.CurrentPulseTextBoxX, "CurrentPulseTextBoxX" );
			this.CurrentPulseTextBoxX.Name = "CurrentPulseTextBoxX";
			this.CurrentPulseTextBoxX.ReadOnly = true;
			// 
			// CurrentLocationTextBoxX
			// 
			resources.ApplyResources( this.CurrentLocationTextBoxX, "CurrentLocationTextBoxX" );
			this.CurrentLocationTextBoxX.Name = "CurrentLocationTextBoxX";
			this.CurrentLocationTextBoxX.ReadOnly = true;
			// 
			// MoveOriginButton
			// 
			resources.ApplyResources( this.MoveOriginButton, "MoveOriginButton" );
			this.MoveOriginButton.Name = "MoveOriginButton";
			this.MoveOriginButton.UseVisualStyleBackColor = true;
			this.MoveOriginButton.Click += new System.EventHandler( this.MoveOriginButton_Click );
			// 
			// _moveLocationGroup
			// 
			this._moveLocationGroup.Controls.Add( this.NumericUpDownY );
			this._moveLocationGroup.Controls.Add( this.NumericUpDownX );
			this._moveLocationGroup.Controls.Add( this.label6 );
			this._moveLocationGroup.Controls.Add( this.MoveLocationButton );
			this._moveLocationGroup.Controls.Add( this._moveLocationLabelY );
			this._moveLocationGroup.Controls.Add( this._moveLocationLabelX );
			resources.ApplyResources( this._moveLocationGroup, "_moveLocationGroup" );
			this._moveLocationGroup.Name = "_moveLocationGroup";
			this._moveLocationGroup.TabStop = false;
			// 
			// NumericUpDownY
			// 
			this.NumericUpDownY.DecimalPlaces = 2;
			resources.ApplyResources( this.NumericUpDownY, "NumericUpDownY" );
			this.NumericUpDownY.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
			this.NumericUpDownY.Minimum = new decimal( new int[] { 1000, 0, 0, -2147483648 } );
			this.NumericUpDownY.Name = "NumericUpDownY";
			// 
			// NumericUpDownX
			// 
			this.NumericUpDownX.DecimalPlaces = 2;
			resources.ApplyResources( this.NumericUpDownX, "NumericUpDownX" );
			this.NumericUpDownX.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
			this.NumericUpDownX.Minimum = new decimal( new int[] { 1000, 0, 0, -2147483648 } );
			this.NumericUpDownX.Name = "NumericUpDownX";
			// 
			// label6
			// 
			resources.ApplyResources( this.label6, "label6" );
			this.label6.Name = "label6";
			// 
			// MoveLocationButton
			// 
			resources.ApplyResources( this.MoveLocationButton, "MoveLocationButton" );
			this.MoveLocationButton.Name = "MoveLocationButton";
			this.MoveLocationButton.UseVisualStyleBackColor = true;
			this.MoveLocationButton.Click += new System.EventHandler( this.MoveLocationButton_Click );
			// 
			// _moveLocationLabelY
			// 
			resources.ApplyResources( this._moveLocationLabelY, "_moveLocationLabelY" );
			this._moveLocationLabelY.Name = "_moveLocationLabelY";
			// 
			// _moveLocationLabelX
			// 
			resources.ApplyResources( this._moveLocationLabelX, "_moveLocationLabelX" );
			this._moveLocationLabelX.Name = "_moveLocationLabelX";
			// 
			// NumericUpDownAccelerationTime
			// 
			this.NumericUpDownAccelerationTime.DecimalPlaces = 4;
			this.NumericUpDownAccelerationTime.Increment = new decimal( new int[] { 1, 0, 0, 262144 } );
			resources.ApplyResources( this.NumericUpDownAccelerationTime, "NumericUpDownAccelerationTime" );
			this.NumericUpDownAccelerationTime.Maximum = new decimal( new int[] { 10000, 0, 0, 0 } );
			this.NumericUpDownAccelerationTime.Minimum = new decimal( new int[] { 1, 0, 0, 262144 } );
			this.NumericUpDownAccelerationTime.Name = "NumericUpDownAccelerationTime";
			this.NumericUpDownAccelerationTime.Value = new decimal( new int[] { 1, 0, 0, 262144 } );
			this.NumericUpDownAccelerationTime.ValueChanged += new System.EventHandler( this.NumericUpDownAccelerationTime_ValueChanged );
			// 
			// NumericUpDownMaxSpeed
			// 
			this.NumericUpDownMaxSpeed.DecimalPlaces = 6;
			this.NumericUpDownMaxSpeed.Increment = new decimal( new int[] { 1, 0, 0, 393216 } );
			resources.ApplyResources( this.NumericUpDownMaxSpeed, "NumericUpDownMaxSpeed" );
			this.NumericUpDownMaxSpeed.Maximum = new decimal( new int[] { 10000, 0, 0, 0 } );
			this.NumericUpDownMaxSpeed.Minimum = new decimal( new int[] { 1, 0, 0, 393216 } );
			this.NumericUpDownMaxSpeed.Name = "NumericUpDownMaxSpeed";
			this.NumericUpDownMaxSpeed.Value = new decimal( new int[] { 1, 0, 0, 393216 } );
			this.NumericUpDownMaxSpeed.ValueChanged += new System.EventHandler( this.NumericUpDownMaxSpeed_ValueChanged );
			// 
			// NumericUpDownMinSpeed
			// 
			this.NumericUpDownMinSpeed.DecimalPlaces = 6;
			this.NumericUpDownMinSpeed.Increment = new decimal( new int[] { 1, 0, 0, 393216 } );
			resources.ApplyResources( this.NumericUpDownMinSpeed, "NumericUpDownMinSpeed" );
			this.NumericUpDownMinSpeed.Maximum = new decimal( new int[] { 10000, 0, 0, 0 } );
			this.NumericUpDownMinSpeed.Minimum = new decimal( new int[] { 1, 0, 0, 393216 } );
			this.NumericUpDownMinSpeed.Name = "NumericUpDownMinSpeed";
			this.NumericUpDownMinSpeed.Value = new decimal( new int[] { 1, 0, 0, 393216 } );
			this.NumericUpDownMinSpeed.ValueChanged += new System.EventHandler( this.NumericUpDownMinSpeed_ValueChanged );
			// 
			// _labelAccelarationUnit
			// 
			resources.ApplyResources( this._labelAccelarationUnit, "_labelAccelarationUnit" );
			this._labelAccelarationUnit.Name = "_labelAccelarationUnit";
			// 
			// _labelAccelaration
			// 
			resources.ApplyResources( this._labelAccelaration, "_labelAccelaration" );
			this._labelAccelaration.Name = "_labelAccelaration";
			// 
			// _labelMinSpeedUnit
			// 
			resources.ApplyResources( this._labelMinSpeedUnit, "_labelMinSpeedUnit" );
			this._labelMinSpeedUnit.Name = "_labelMinSpeedUnit";
			// 
			// _labelMinSpeed
			// 
			resources.ApplyResources( this._labelMinSpeed, "_labelMinSpeed" );
			this._labelMinSpeed.Name = "_labelMinSpeed";
			// 
			// _labelMaxSpeedUnit
			// 
			resources.ApplyResources( this._labelMaxSpeedUnit, "_labelMaxSpeedUnit" );
			this._labelMaxSpeedUnit.Name = "_labelMaxSpeedUnit";
			// 
			// _labelMaxSpeed
			// 
			resources.ApplyResources( this._labelMaxSpeed, "_labelMaxSpeed" );
			this._labelMaxSpeed.Name = "_labelMaxSpeed";
			// 
			// _timer
			// 
			this._timer.Tick += new System.EventHandler( this._timer_Tick );
			// 
			// _textBoxStrokeY
			// 
			resources.ApplyResources( this._textBoxStrokeY, "_textBoxStrokeY" );
			this._textBoxStrokeY.Name = "_textBoxStrokeY";
			this._textBoxStrokeY.ReadOnly = true;
			// 
			// _textBoxStrokeX
			// 
			resources.ApplyResources( this._textBoxStrokeX, "_textBoxStrokeX" );
			this._textBoxStrokeX.Name = "_textBoxStrokeX";
			this._textBoxStrokeX.ReadOnly = true;
			// 
			// label1
			// 
			resources.ApplyResources( this.label1, "label1" );
			this.label1.Name = "label1";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.label1 );
			this.groupBox1.Controls.Add( this._textBoxStrokeX );
			this.groupBox1.Controls.Add( this._textBoxStrokeY );
			resources.ApplyResources( this.groupBox1, "groupBox1" );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// _xyStageCorrection
			// 
			resources.ApplyResources( this._xyStageCorrection, "_xyStageCorrection" );
			this._xyStageCorrection.Name = "_xyStageCorrection";
			this._xyStageCorrection.UseVisualStyleBackColor = true;
			this._xyStageCorrection.CheckedChanged += new System.EventHandler( this._xyStageCorrection_CheckedChanged );
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this._checkBoxStitchingEnabled );
			this.groupBox2.Controls.Add( this._numericUpDownSetStitchingYPosition );
			this.groupBox2.Controls.Add( this._numericUpDownSetStitchingXPosition );
			this.groupBox2.Controls.Add( this.label2 );
			this.groupBox2.Controls.Add( this.label3 );
			this.groupBox2.Controls.Add( this.label4 );
			resources.ApplyResources( this.groupBox2, "groupBox2" );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// _checkBoxStitchingEnabled
			// 
			resources.ApplyResources( this._checkBoxStitchingEnabled, "_checkBoxStitchingEnabled" );
			this._checkBoxStitchingEnabled.Name = "_checkBoxStitchingEnabled";
			this._checkBoxStitchingEnabled.UseVisualStyleBackColor = true;
			this._checkBoxStitchingEnabled.CheckedChanged += new System.EventHandler( this._checkBoxStitchingEnabled_CheckedChanged );
			// 
			// _numericUpDownSetStitchingYPosition
			// 
			this._numericUpDownSetStitchingYPosition.DecimalPlaces = 2;
			resources.ApplyResources( this._numericUpDownSetStitchingYPosition, "_numericUpDownSetStitchingYPosition" );
			this._numericUpDownSetStitchingYPosition.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
			this._numericUpDownSetStitchingYPosition.Minimum = new decimal( new int[] { 1000, 0, 0, -2147483648 } );
			this._numericUpDownSetStitchingYPosition.Name = "_numericUpDownSetStitchingYPosition";
			this._numericUpDownSetStitchingYPosition.ValueChanged += new System.EventHandler( this._numericUpDownSetStitchingYPosition_ValueChanged );
			// 
			// _numericUpDownSetStitchingXPosition
			// 
			this._numericUpDownSetStitchingXPosition.DecimalPlaces = 2;
			resources.ApplyResources( this._numericUpDownSetStitchingXPosition, "_numericUpDownSetStitchingXPosition" );
			this._numericUpDownSetStitchingXPosition.Maximum = new decimal( new int[] { 1000, 0, 0, 0 } );
			this._numericUpDownSetStitchingXPosition.Minimum = new decimal( new int[] { 1000, 0, 0, -2147483648 } );
			this._numericUpDownSetStitchingXPosition.Name = "_numericUpDownSetStitchingXPosition";
			this._numericUpDownSetStitchingXPosition.ValueChanged += new System.EventHandler( this._numericUpDownSetStitchingXPosition_ValueChanged );
			// 
			// label2
			// 
			resources.ApplyResources( this.label2, "label2" );
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources( this.label3, "label3" );
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources( this.label4, "label4" );
			this.label4.Name = "label4";
			// 
			// XyStageForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources( this, "$this" );
			this.Controls.Add( this.groupBox2 );
			this.Controls.Add( this._xyStageCorrection );
			this.Controls.Add( this.groupBox1 );
			this.Controls.Add( this.NumericUpDownAccelerationTime );
			this.Controls.Add( this.NumericUpDownMaxSpeed );
			this.Controls.Add( this.NumericUpDownMinSpeed );
			this.Controls.Add( this._labelAccelarationUnit );
			this.Controls.Add( this._labelAccelaration );
			this.Controls.Add( this._labelMinSpeedUnit );
			this.Controls.Add( this._labelMinSpeed );
			this.Controls.Add( this._labelMaxSpeedUnit );
			this.Controls.Add( this._labelMaxSpeed );
			this.Controls.Add( this._moveLocationGroup );
			this.Controls.Add( this._currentLocationGroup );
			this.Controls.Add( this.MoveOriginButton );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XyStageForm";
			this.ShowIcon = false;
			this._currentLocationGroup.ResumeLayout( false );
			this._currentLocationGroup.PerformLayout();
			this._moveLocationGroup.ResumeLayout( false );
			this._moveLocationGroup.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownY ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownX ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownAccelerationTime ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownMaxSpeed ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumericUpDownMinSpeed ) ).EndInit();
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout( false );
			this.groupBox2.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this._numericUpDownSetStitchingYPosition ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this._numericUpDownSetStitchingXPosition ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox _currentLocationGroup;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label _currentLocationLabelY;
		private System.Windows.Forms.Label _currentLocationLabelX;
		public System.Windows.Forms.TextBox CurrentPulseTextBoxY;
		public System.Windows.Forms.TextBox CurrentPulseTextBoxX;
		public System.Windows.Forms.Button MoveOriginButton;
		private System.Windows.Forms.GroupBox _moveLocationGroup;
		public System.Windows.Forms.Button MoveLocationButton;
		private System.Windows.Forms.Label _moveLocationLabelY;
		private System.Windows.Forms.Label _moveLocationLabelX;
		public System.Windows.Forms.NumericUpDown NumericUpDownAccelerationTime;
		public System.Windows.Forms.NumericUpDown NumericUpDownMaxSpeed;
		public System.Windows.Forms.NumericUpDown NumericUpDownMinSpeed;
		private System.Windows.Forms.Label _labelAccelarationUnit;
		private System.Windows.Forms.Label _labelAccelaration;
		private System.Windows.Forms.Label _labelMinSpeedUnit;
		private System.Windows.Forms.Label _labelMinSpeed;
		private System.Windows.Forms.Label _labelMaxSpeedUnit;
		private System.Windows.Forms.Label _labelMaxSpeed;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox CurrentLocationTextBoxY;
		public System.Windows.Forms.TextBox CurrentLocationTextBoxX;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.NumericUpDown NumericUpDownY;
		public System.Windows.Forms.NumericUpDown NumericUpDownX;
		private System.Windows.Forms.Timer _timer;
		public System.Windows.Forms.TextBox _textBoxStrokeY;
		public System.Windows.Forms.TextBox _textBoxStrokeX;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox _xyStageCorrection;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.NumericUpDown _numericUpDownSetStitchingYPosition;
		public System.Windows.Forms.NumericUpDown _numericUpDownSetStitchingXPosition;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox _checkBoxStitchingEnabled;
	}
}
