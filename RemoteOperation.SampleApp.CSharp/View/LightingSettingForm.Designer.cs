namespace RemoteOperation.SampleApp.CSharp.View
{
    partial class LightingSettingForm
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
            this._labelPower = new System.Windows.Forms.Label();
            this._checkBoxCoaxial = new System.Windows.Forms.CheckBox();
            this._numericUpDownCoaxialPower = new System.Windows.Forms.NumericUpDown();
            this._checkBoxLeftTopRing = new System.Windows.Forms.CheckBox();
            this._numericUpDownLeftTopRingPower = new System.Windows.Forms.NumericUpDown();
            this._checkBoxRightTopRing = new System.Windows.Forms.CheckBox();
            this._numericUpDownRightTopRingPower = new System.Windows.Forms.NumericUpDown();
            this._checkBoxLeftBottomRing = new System.Windows.Forms.CheckBox();
            this._numericUpDownLeftBottomRingPower = new System.Windows.Forms.NumericUpDown();
            this._checkBoxRightBottomRing = new System.Windows.Forms.CheckBox();
            this._numericUpDownRightBottomRingPower = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownCoaxialPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLeftTopRingPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownRightTopRingPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLeftBottomRingPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownRightBottomRingPower)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelPower
            // 
            this._labelPower.Location = new System.Drawing.Point(170, 9);
            this._labelPower.Name = "_labelPower";
            this._labelPower.Size = new System.Drawing.Size(80, 18);
            this._labelPower.Text = "Power";
            // 
            // _checkBoxCoaxial
            // 
            this._checkBoxCoaxial.Location = new System.Drawing.Point(12, 30);
            this._checkBoxCoaxial.Name = "_checkBoxCoaxial";
            this._checkBoxCoaxial.Size = new System.Drawing.Size(150, 24);
            this._checkBoxCoaxial.Text = "Coaxial";
            this._checkBoxCoaxial.UseVisualStyleBackColor = true;
            this._checkBoxCoaxial.CheckedChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _numericUpDownCoaxialPower
            // 
            this._numericUpDownCoaxialPower.Location = new System.Drawing.Point(170, 32);
            this._numericUpDownCoaxialPower.Name = "_numericUpDownCoaxialPower";
            this._numericUpDownCoaxialPower.Size = new System.Drawing.Size(80, 20);
            this._numericUpDownCoaxialPower.ValueChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _checkBoxLeftTopRing
            // 
            this._checkBoxLeftTopRing.Location = new System.Drawing.Point(12, 60);
            this._checkBoxLeftTopRing.Name = "_checkBoxLeftTopRing";
            this._checkBoxLeftTopRing.Size = new System.Drawing.Size(150, 24);
            this._checkBoxLeftTopRing.Text = "Ring left top";
            this._checkBoxLeftTopRing.UseVisualStyleBackColor = true;
            this._checkBoxLeftTopRing.CheckedChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _numericUpDownLeftTopRingPower
            // 
            this._numericUpDownLeftTopRingPower.Location = new System.Drawing.Point(170, 62);
            this._numericUpDownLeftTopRingPower.Name = "_numericUpDownLeftTopRingPower";
            this._numericUpDownLeftTopRingPower.Size = new System.Drawing.Size(80, 20);
            this._numericUpDownLeftTopRingPower.ValueChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _checkBoxRightTopRing
            // 
            this._checkBoxRightTopRing.Location = new System.Drawing.Point(12, 90);
            this._checkBoxRightTopRing.Name = "_checkBoxRightTopRing";
            this._checkBoxRightTopRing.Size = new System.Drawing.Size(150, 24);
            this._checkBoxRightTopRing.Text = "Ring right top";
            this._checkBoxRightTopRing.UseVisualStyleBackColor = true;
            this._checkBoxRightTopRing.CheckedChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _numericUpDownRightTopRingPower
            // 
            this._numericUpDownRightTopRingPower.Location = new System.Drawing.Point(170, 92);
            this._numericUpDownRightTopRingPower.Name = "_numericUpDownRightTopRingPower";
            this._numericUpDownRightTopRingPower.Size = new System.Drawing.Size(80, 20);
            this._numericUpDownRightTopRingPower.ValueChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _checkBoxLeftBottomRing
            // 
            this._checkBoxLeftBottomRing.Location = new System.Drawing.Point(12, 120);
            this._checkBoxLeftBottomRing.Name = "_checkBoxLeftBottomRing";
            this._checkBoxLeftBottomRing.Size = new System.Drawing.Size(150, 24);
            this._checkBoxLeftBottomRing.Text = "Ring left bottom";
            this._checkBoxLeftBottomRing.UseVisualStyleBackColor = true;
            this._checkBoxLeftBottomRing.CheckedChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _numericUpDownLeftBottomRingPower
            // 
            this._numericUpDownLeftBottomRingPower.Location = new System.Drawing.Point(170, 122);
            this._numericUpDownLeftBottomRingPower.Name = "_numericUpDownLeftBottomRingPower";
            this._numericUpDownLeftBottomRingPower.Size = new System.Drawing.Size(80, 20);
            this._numericUpDownLeftBottomRingPower.ValueChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _checkBoxRightBottomRing
            // 
            this._checkBoxRightBottomRing.Location = new System.Drawing.Point(12, 150);
            this._checkBoxRightBottomRing.Name = "_checkBoxRightBottomRing";
            this._checkBoxRightBottomRing.Size = new System.Drawing.Size(150, 24);
            this._checkBoxRightBottomRing.Text = "Ring right bottom";
            this._checkBoxRightBottomRing.UseVisualStyleBackColor = true;
            this._checkBoxRightBottomRing.CheckedChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // _numericUpDownRightBottomRingPower
            // 
            this._numericUpDownRightBottomRingPower.Location = new System.Drawing.Point(170, 152);
            this._numericUpDownRightBottomRingPower.Name = "_numericUpDownRightBottomRingPower";
            this._numericUpDownRightBottomRingPower.Size = new System.Drawing.Size(80, 20);
            this._numericUpDownRightBottomRingPower.ValueChanged += new System.EventHandler(this.LightParameter_Changed);
            // 
            // LightingSettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(264, 186);
            this.Controls.Add(this._labelPower);
            this.Controls.Add(this._checkBoxCoaxial);
            this.Controls.Add(this._numericUpDownCoaxialPower);
            this.Controls.Add(this._checkBoxLeftTopRing);
            this.Controls.Add(this._numericUpDownLeftTopRingPower);
            this.Controls.Add(this._checkBoxRightTopRing);
            this.Controls.Add(this._numericUpDownRightTopRingPower);
            this.Controls.Add(this._checkBoxLeftBottomRing);
            this.Controls.Add(this._numericUpDownLeftBottomRingPower);
            this.Controls.Add(this._checkBoxRightBottomRing);
            this.Controls.Add(this._numericUpDownRightBottomRingPower);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LightingSettingForm";
            this.ShowIcon = false;
            this.Text = "Lighting setting";
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownCoaxialPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLeftTopRingPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownRightTopRingPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownLeftBottomRingPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUpDownRightBottomRingPower)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _labelPower;
        private System.Windows.Forms.CheckBox _checkBoxCoaxial;
        private System.Windows.Forms.NumericUpDown _numericUpDownCoaxialPower;
        private System.Windows.Forms.CheckBox _checkBoxLeftTopRing;
        private System.Windows.Forms.NumericUpDown _numericUpDownLeftTopRingPower;
        private System.Windows.Forms.CheckBox _checkBoxRightTopRing;
        private System.Windows.Forms.NumericUpDown _numericUpDownRightTopRingPower;
        private System.Windows.Forms.CheckBox _checkBoxLeftBottomRing;
        private System.Windows.Forms.NumericUpDown _numericUpDownLeftBottomRingPower;
        private System.Windows.Forms.CheckBox _checkBoxRightBottomRing;
        private System.Windows.Forms.NumericUpDown _numericUpDownRightBottomRingPower;
    }
}
