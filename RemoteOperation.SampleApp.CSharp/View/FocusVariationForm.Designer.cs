using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.View
{
	partial class FocusVariationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteOperation.SampleApp.CSharp.View.FocusVariationForm));
            this.CheckBoxCameraAutoZRange = new System.Windows.Forms.CheckBox();
            this.CheckBoxHdr = new System.Windows.Forms.CheckBox();
            this.ComboBoxCameraScanQuality = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ComboBoxCameraZPitch = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxFocusSynthsis = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._checkBoxCutZeroLevel = new System.Windows.Forms.CheckBox();
            this.groupBoxFocusSynthsis.SuspendLayout();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckBoxCameraAutoZRange
            // 
            resources.ApplyResources(this.CheckBoxCameraAutoZRange, "CheckBoxCameraAutoZRange");
            this.CheckBoxCameraAutoZRange.Name = "CheckBoxCameraAutoZRange";
            this.CheckBoxCameraAutoZRange.UseVisualStyleBackColor = true;
            this.CheckBoxCameraAutoZRange.CheckedChanged += new System.EventHandler(this.CheckBoxCameraAutoZRange_CheckedChanged);
            // 
            // CheckBoxHdr
            // 
            resources.ApplyResources(this.CheckBoxHdr, "CheckBoxHdr");
            this.CheckBoxHdr.Name = "CheckBoxHdr";
            this.CheckBoxHdr.UseVisualStyleBackColor = true;
            this.CheckBoxHdr.CheckedChanged += new System.EventHandler(this.CheckBoxHdr_CheckedChanged);
            // 
            // ComboBoxCameraScanQuality
            // 
            this.ComboBoxCameraScanQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCameraScanQuality.FormattingEnabled = true;
            this.ComboBoxCameraScanQuality.Items.AddRange(new object[] {
            resources.GetString("ComboBoxCameraScanQuality.Items"),
            resources.GetString("ComboBoxCameraScanQuality.Items1")});
            resources.ApplyResources(this.ComboBoxCameraScanQuality, "ComboBoxCameraScanQuality");
            this.ComboBoxCameraScanQuality.Name = "ComboBoxCameraScanQuality";
            this.ComboBoxCameraScanQuality.DropDown += new System.EventHandler(this.ComboBoxCameraScanQuality_DropDown);
            this.ComboBoxCameraScanQuality.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCameraScanQuality_SelectedIndexChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // ComboBoxCameraZPitch
            // 
            this.ComboBoxCameraZPitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCameraZPitch.FormattingEnabled = true;
            this.ComboBoxCameraZPitch.Items.AddRange(new object[] {
            resources.GetString("ComboBoxCameraZPitch.Items"),
            resources.GetString("ComboBoxCameraZPitch.Items1")});
            resources.ApplyResources(this.ComboBoxCameraZPitch, "ComboBoxCameraZPitch");
            this.ComboBoxCameraZPitch.Name = "ComboBoxCameraZPitch";
            this.ComboBoxCameraZPitch.DropDown += new System.EventHandler(this.ComboBoxCameraZPitch_DropDown);
            this.ComboBoxCameraZPitch.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCameraZPitch_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBoxFocusSynthsis
            // 
            resources.ApplyResources(this.groupBoxFocusSynthsis, "groupBoxFocusSynthsis");
            this.groupBoxFocusSynthsis.Controls.Add(this._tableLayoutPanel);
            this.groupBoxFocusSynthsis.Controls.Add(this._checkBoxCutZeroLevel);
            this.groupBoxFocusSynthsis.Controls.Add(this.CheckBoxHdr);
            this.groupBoxFocusSynthsis.Controls.Add(this.ComboBoxCameraScanQuality);
            this.groupBoxFocusSynthsis.Controls.Add(this.label8);
            this.groupBoxFocusSynthsis.Controls.Add(this.ComboBoxCameraZPitch);
            this.groupBoxFocusSynthsis.Controls.Add(this.label7);
            this.groupBoxFocusSynthsis.Name = "groupBoxFocusSynthsis";
            this.groupBoxFocusSynthsis.TabStop = false;
            // 
            // _tableLayoutPanel
            // 
            resources.ApplyResources(this._tableLayoutPanel, "_tableLayoutPanel");
            this._tableLayoutPanel.Controls.Add(this.CheckBoxCameraAutoZRange, 0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            // 
            // _checkBoxCutZeroLevel
            // 
            resources.ApplyResources(this._checkBoxCutZeroLevel, "_checkBoxCutZeroLevel");
            this._checkBoxCutZeroLevel.Name = "_checkBoxCutZeroLevel";
            this._checkBoxCutZeroLevel.UseVisualStyleBackColor = true;
            this._checkBoxCutZeroLevel.CheckedChanged += new System.EventHandler(this._checkBoxCutZeroLevel_CheckedChanged);
            // 
            // FocusVariationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBoxFocusSynthsis);
            this.Name = "FocusVariationForm";
            resources.ApplyResources(this, "$this");
            this.groupBoxFocusSynthsis.ResumeLayout(false);
            this.groupBoxFocusSynthsis.PerformLayout();
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private CheckBox CheckBoxCameraAutoZRange;
		private CheckBox CheckBoxHdr;
		private ComboBox ComboBoxCameraScanQuality;
		private Label label8;
		private ComboBox ComboBoxCameraZPitch;
		private Label label7;
		private GroupBox groupBoxFocusSynthsis;
		private CheckBox _checkBoxCutZeroLevel;
        private TableLayoutPanel _tableLayoutPanel;
	}
}
