namespace RemoteOperation.SampleApp.CSharp.View
{
    partial class ResultPreviewForm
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // 表示中の画像を破棄
                using (this._pictureBoxImage.Image)
                {
                }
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
            this._labelResult = new System.Windows.Forms.Label();
            this._labelImage = new System.Windows.Forms.Label();
            this._comboBoxImage = new System.Windows.Forms.ComboBox();
            this._labelMessage = new System.Windows.Forms.Label();
            this._pictureBoxImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelResult
            // 
            this._labelResult.Location = new System.Drawing.Point(12, 12);
            this._labelResult.Name = "_labelResult";
            this._labelResult.Size = new System.Drawing.Size(512, 75);
            // 
            // _labelImage
            // 
            this._labelImage.Location = new System.Drawing.Point(12, 96);
            this._labelImage.Name = "_labelImage";
            this._labelImage.Size = new System.Drawing.Size(50, 18);
            this._labelImage.Text = "Image";
            // 
            // _comboBoxImage
            // 
            this._comboBoxImage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxImage.FormattingEnabled = true;
            this._comboBoxImage.Items.AddRange(new object[] {
            "Laser color",
            "Laser",
            "Height",
            "Color",
            "C-DIC"});
            this._comboBoxImage.Location = new System.Drawing.Point(70, 93);
            this._comboBoxImage.Name = "_comboBoxImage";
            this._comboBoxImage.Size = new System.Drawing.Size(150, 21);
            this._comboBoxImage.SelectedIndexChanged += new System.EventHandler(this._comboBoxImage_SelectedIndexChanged);
            // 
            // _labelMessage
            // 
            this._labelMessage.Location = new System.Drawing.Point(230, 96);
            this._labelMessage.Name = "_labelMessage";
            this._labelMessage.Size = new System.Drawing.Size(294, 18);
            // 
            // _pictureBoxImage
            // 
            this._pictureBoxImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pictureBoxImage.Location = new System.Drawing.Point(12, 124);
            this._pictureBoxImage.Name = "_pictureBoxImage";
            this._pictureBoxImage.Size = new System.Drawing.Size(512, 384);
            this._pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // ResultPreviewForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(536, 520);
            this.Controls.Add(this._labelResult);
            this.Controls.Add(this._labelImage);
            this.Controls.Add(this._comboBoxImage);
            this.Controls.Add(this._labelMessage);
            this.Controls.Add(this._pictureBoxImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResultPreviewForm";
            this.ShowIcon = false;
            this.Text = "Result preview";
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _labelResult;
        private System.Windows.Forms.Label _labelImage;
        private System.Windows.Forms.ComboBox _comboBoxImage;
        private System.Windows.Forms.Label _labelMessage;
        private System.Windows.Forms.PictureBox _pictureBoxImage;
    }
}
