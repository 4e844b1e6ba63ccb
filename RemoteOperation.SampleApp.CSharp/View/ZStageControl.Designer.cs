namespace RemoteOperation.SampleApp.CSharp.View
{
    partial class ZStageControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZStageControl));
            this.groupBoxZStage = new System.Windows.Forms.GroupBox();
            this._numericUpDownZCalibration = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this._buttonSetLowerPosition = new System.Windows.Forms.Button();
            this._buttonSetUpperPosition = new System.Windows.Forms.Button();
            this.numericUpDownFixedZDistance = new System.Windows.Forms.NumericUpDown();
            this.CheckBoxFixedZDistance = new System.Windows.Forms.CheckBox();
            this.buttonMoveLowerRelative = new System.Windows.Forms.Button();
            this.buttonMoveUpperRelative = new System.Windows.Forms.Button();
            this.numericUpDownRelativeMovement = new System.Windows.Forms.NumericUpDown();
            this.ButtonCameraAutoFocus = new System.Windows.Forms.Button();
            this.ButtonLaserAutoFocusButton = new System.Windows.Forms.Button();
            this.ButtonMoveAbsolute = new System.Windows.Forms.Button();
            this.NumericUpDownZTarget = new System.Windows.Forms.NumericUpDown();
            this.ButtonSetLower = new System.Windows.Forms.Button();
            this.ButtonSetUpper = new System.Windows.Forms.Button();
            this.ComboBoxZStageMovement = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.UpperPositionTextBox = new System.Windows.Forms.TextBox();
            this.LowerPositionTextBox = new System.Windows.Forms.TextBox();
            this.ButtonAutoUpperLowerPosition = new System.Windows.Forms.Button();
            this.CurrentPositionTextBox = new System.Windows.Forms.TextBox();
            this.ButtonMoveToOrigin = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupBoxZStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownZCalibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFixedZDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelativeMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownZTarget)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxZStage
            // 
            this.groupBoxZStage.Controls.Add(this._numericUpDownZCalibration);
            this.groupBoxZStage.Controls.Add(this.label4);
            this.groupBoxZStage.Controls.Add(this._buttonSetLowerPosition);
            this.groupBoxZStage.Controls.Add(this._buttonSetUpperPosition);
            this.groupBoxZStage.Controls.Add(this.numericUpDownFixedZDistance);
            this.groupBoxZStage.Controls.Add(this.CheckBoxFixedZDistance);
            this.groupBoxZStage.Controls.Add(this.buttonMoveLowerRelative);
            this.groupBoxZStage.Controls.Add(this.buttonMoveUpperRelative);
            this.groupBoxZStage.Controls.Add(this.numericUpDownRelativeMovement);
            this.groupBoxZStage.Controls.Add(this.ButtonCameraAutoFocus);
            this.groupBoxZStage.Controls.Add(this.ButtonLaserAutoFocusButton);
            this.groupBoxZStage.Controls.Add(this.ButtonMoveAbsolute);
            this.groupBoxZStage.Controls.Add(this.NumericUpDownZTarget);
            this.groupBoxZStage.Controls.Add(this.ButtonSetLower);
            this.groupBoxZStage.Controls.Add(this.ButtonSetUpper);
            this.groupBoxZStage.Controls.Add(this.ComboBoxZStageMovement);
            this.groupBoxZStage.Controls.Add(this.label14);
            this.groupBoxZStage.Controls.Add(this.label3);
            this.groupBoxZStage.Controls.Add(this.label2);
            this.groupBoxZStage.Controls.Add(this.UpperPositionTextBox);
            this.groupBoxZStage.Controls.Add(this.LowerPositionTextBox);
            this.groupBoxZStage.Controls.Add(this.ButtonAutoUpperLowerPosition);
            this.groupBoxZStage.Controls.Add(this.CurrentPositionTextBox);
            this.groupBoxZStage.Controls.Add(this.ButtonMoveToOrigin);
            this.groupBoxZStage.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBoxZStage, "groupBoxZStage");
            this.groupBoxZStage.Name = "groupBoxZStage";
            this.groupBoxZStage.TabStop = false;
            // 
            // _numericUpDownZCalibration
            // 
            this._numericUpDownZCalibration.DecimalPlaces = 3;
            this._numericUpDownZCalibration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            resources.ApplyResources(this._numericUpDownZCalibration, "_numericUpDownZCalibration");
            this._numericUpDownZCalibration.Maximum = new decimal(new int[] {
            1999,
            0,
            0,
            196608});
            this._numericUpDownZCalibration.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            196608});
            this._numericUpDownZCalibration.Name = "_numericUpDownZCalibration";
            this._numericUpDownZCalibration.Value = new decimal(new int[] {
            100,
            0,
            0,
            196608});
            this._numericUpDownZCalibration.ValueChanged += new System.EventHandler(this._numericUpDownZCalibration_ValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // _buttonSetLowerPosition
            // 
            resources.ApplyResources(this._buttonSetLowerPosition, "_buttonSetLowerPosition");
            this._buttonSetLowerPosition.Name = "_buttonSetLowerPosition";
            this._buttonSetLowerPosition.UseVisualStyleBackColor = true;
            this._buttonSetLowerPosition.Click += new System.EventHandler(this._buttonSetLowerPosition_Click);
            // 
            // _buttonSetUpperPosition
            // 
            resources.ApplyResources(this._buttonSetUpperPosition, "_buttonSetUpperPosition");
            this._buttonSetUpperPosition.Name = "_buttonSetUpperPosition";
            this._buttonSetUpperPosition.UseVisualStyleBackColor = true;
            this._buttonSetUpperPosition.Click += new System.EventHandler(this._buttonSetUpperPosition_Click);
            // 
            // numericUpDownFixedZDistance
            // 
            this.numericUpDownFixedZDistance.DecimalPlaces = 3;
            resources.ApplyResources(this.numericUpDownFixedZDistance, "numericUpDownFixedZDistance");
            this.numericUpDownFixedZDistance.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDownFixedZDistance.Name = "numericUpDownFixedZDistance";
            this.numericUpDownFixedZDistance.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownFixedZDistance.ValueChanged += new System.EventHandler(this.numericUpDownFixedZDistance_ValueChanged);
            // 
            // CheckBoxFixedZDistance
            // 
            resources.ApplyResources(this.CheckBoxFixedZDistance, "CheckBoxFixedZDistance");
            this.CheckBoxFixedZDistance.Name = "CheckBoxFixedZDistance";
            this.CheckBoxFixedZDistance.UseVisualStyleBackColor = true;
            this.CheckBoxFixedZDistance.CheckedChanged += new System.EventHandler(this.CheckBoxFixedZDistance_CheckedChanged);
            // 
            // buttonMoveLowerRelative
            // 
            resources.ApplyResources(this.buttonMoveLowerRelative, "buttonMoveLowerRelative");
            this.buttonMoveLowerRelative.Name = "buttonMoveLowerRelative";
            this.buttonMoveLowerRelative.UseVisualStyleBackColor = true;
            this.buttonMoveLowerRelative.Click += new System.EventHandler(this.buttonMoveLowerRelative_Click);
            // 
            // buttonMoveUpperRelative
            // 
            resources.ApplyResources(this.buttonMoveUpperRelative, "buttonMoveUpperRelative");
            this.buttonMoveUpperRelative.Name = "buttonMoveUpperRelative";
            this.buttonMoveUpperRelative.UseVisualStyleBackColor = true;
            this.buttonMoveUpperRelative.Click += new System.EventHandler(this.buttonMoveUpperRelative_Click);
            // 
            // numericUpDownRelativeMovement
            // 
            this.numericUpDownRelativeMovement.DecimalPlaces = 3;
            resources.ApplyResources(this.numericUpDownRelativeMovement, "numericUpDownRelativeMovement");
            this.numericUpDownRelativeMovement.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDownRelativeMovement.Name = "numericUpDownRelativeMovement";
            this.numericUpDownRelativeMovement.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // ButtonCameraAutoFocus
            // 
            resources.ApplyResources(this.ButtonCameraAutoFocus, "ButtonCameraAutoFocus");
            this.ButtonCameraAutoFocus.Name = "ButtonCameraAutoFocus";
            this.ButtonCameraAutoFocus.UseVisualStyleBackColor = true;
            this.ButtonCameraAutoFocus.Click += new System.EventHandler(this.ButtonCameraAutoFocus_Click);
            // 
            // ButtonLaserAutoFocusButton
            // 
            resources.ApplyResources(this.ButtonLaserAutoFocusButton, "ButtonLaserAutoFocusButton");
            this.ButtonLaserAutoFocusButton.Name = "ButtonLaserAutoFocusButton";
            this.ButtonLaserAutoFocusButton.UseVisualStyleBackColor = true;
            this.ButtonLaserAutoFocusButton.Click += new System.EventHandler(this.ButtonLaserAutoFocusButton_Click);
            // 
            // ButtonMoveAbsolute
            // 
            resources.ApplyResources(this.ButtonMoveAbsolute, "ButtonMoveAbsolute");
            this.ButtonMoveAbsolute.Name = "ButtonMoveAbsolute";
            this.ButtonMoveAbsolute.UseVisualStyleBackColor = true;
            this.ButtonMoveAbsolute.Click += new System.EventHandler(this.ButtonMoveAbsolute_Click);
            // 
            // NumericUpDownZTarget
            // 
            this.NumericUpDownZTarget.DecimalPlaces = 3;
            resources.ApplyResources(this.NumericUpDownZTarget, "NumericUpDownZTarget");
            this.NumericUpDownZTarget.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.NumericUpDownZTarget.Name = "NumericUpDownZTarget";
            this.NumericUpDownZTarget.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // ButtonSetLower
            // 
            resources.ApplyResources(this.ButtonSetLower, "ButtonSetLower");
            this.ButtonSetLower.Name = "ButtonSetLower";
            this.ButtonSetLower.UseVisualStyleBackColor = true;
            this.ButtonSetLower.Click += new System.EventHandler(this.ButtonSetLower_Click);
            // 
            // ButtonSetUpper
            // 
            resources.ApplyResources(this.ButtonSetUpper, "ButtonSetUpper");
            this.ButtonSetUpper.Name = "ButtonSetUpper";
            this.ButtonSetUpper.UseVisualStyleBackColor = true;
            this.ButtonSetUpper.Click += new System.EventHandler(this.ButtonSetUpper_Click);
            // 
            // ComboBoxZStageMovement
            // 
            this.ComboBoxZStageMovement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxZStageMovement.FormattingEnabled = true;
            this.ComboBoxZStageMovement.Items.AddRange(new object[] {
            resources.GetString("ComboBoxZStageMovement.Items"),
            resources.GetString("ComboBoxZStageMovement.Items1"),
            resources.GetString("ComboBoxZStageMovement.Items2")});
            resources.ApplyResources(this.ComboBoxZStageMovement, "ComboBoxZStageMovement");
            this.ComboBoxZStageMovement.Name = "ComboBoxZStageMovement";
            this.ComboBoxZStageMovement.SelectedIndexChanged += new System.EventHandler(this.ComboBoxZStageMovement_SelectedIndexChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // UpperPositionTextBox
            // 
            resources.ApplyResources(this.UpperPositionTextBox, "UpperPositionTextBox");
            this.UpperPositionTextBox.Name = "UpperPositionTextBox";
            this.UpperPositionTextBox.ReadOnly = true;
            // 
            // LowerPositionTextBox
            // 
            resources.ApplyResources(this.LowerPositionTextBox, "LowerPositionTextBox");
            this.LowerPositionTextBox.Name = "LowerPositionTextBox";
            this.LowerPositionTextBox.ReadOnly = true;
            // 
            // ButtonAutoUpperLowerPosition
            // 
            resources.ApplyResources(this.ButtonAutoUpperLowerPosition, "ButtonAutoUpperLowerPosition");
            this.ButtonAutoUpperLowerPosition.Name = "ButtonAutoUpperLowerPosition";
            this.ButtonAutoUpperLowerPosition.UseVisualStyleBackColor = true;
            this.ButtonAutoUpperLowerPosition.Click += new System.EventHandler(this.ButtonAutoUpperLowerPosition_Click);
            // 
            // CurrentPositionTextBox
            // 
            resources.ApplyResources(this.CurrentPositionTextBox, "CurrentPositionTextBox");
            this.CurrentPositionTextBox.Name = "CurrentPositionTextBox";
            this.CurrentPositionTextBox.ReadOnly = true;
            // 
            // ButtonMoveToOrigin
            // 
            resources.ApplyResources(this.ButtonMoveToOrigin, "ButtonMoveToOrigin");
            this.ButtonMoveToOrigin.Name = "ButtonMoveToOrigin";
            this.ButtonMoveToOrigin.UseVisualStyleBackColor = true;
            this.ButtonMoveToOrigin.Click += new System.EventHandler(this.ButtonMoveToOrigin_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // ZStageControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBoxZStage);
            this.Name = "ZStageControl";
            resources.ApplyResources(this, "$this");
            this.groupBoxZStage.ResumeLayout(false);
            this.groupBoxZStage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownZCalibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFixedZDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelativeMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownZTarget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBoxZStage;
        private System.Windows.Forms.Button ButtonCameraAutoFocus;
        private System.Windows.Forms.Button ButtonLaserAutoFocusButton;
        private System.Windows.Forms.Button ButtonMoveAbsolute;
        private System.Windows.Forms.NumericUpDown NumericUpDownZTarget;
        private System.Windows.Forms.Button ButtonSetLower;
        private System.Windows.Forms.Button ButtonSetUpper;
        private System.Windows.Forms.ComboBox ComboBoxZStageMovement;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox UpperPositionTextBox;
        private System.Windows.Forms.TextBox LowerPositionTextBox;
        private System.Windows.Forms.Button ButtonAutoUpperLowerPosition;
        private System.Windows.Forms.TextBox CurrentPositionTextBox;
        private System.Windows.Forms.Button ButtonMoveToOrigin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button buttonMoveLowerRelative;
        private System.Windows.Forms.Button buttonMoveUpperRelative;
        private System.Windows.Forms.NumericUpDown numericUpDownRelativeMovement;
        private System.Windows.Forms.CheckBox CheckBoxFixedZDistance;
        private System.Windows.Forms.NumericUpDown numericUpDownFixedZDistance;
        private System.Windows.Forms.Button _buttonSetLowerPosition;
        private System.Windows.Forms.Button _buttonSetUpperPosition;
        private System.Windows.Forms.NumericUpDown _numericUpDownZCalibration;
        private System.Windows.Forms.Label label4;
    }
}
