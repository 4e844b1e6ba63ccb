using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// 測定結果のプレビュー画面
    /// </summary>
    public partial class ResultPreviewForm : Form
    {
        /// <summary>
        /// VkObject.
        /// </summary>
        private readonly IVkObject _vkObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vkObject">IVkObject</param>
        /// <param name="dataSize">測定データのサイズ</param>
        /// <param name="parameter">測定結果の測定パラメータ</param>
        public ResultPreviewForm(IVkObject vkObject, Size dataSize, MeasurementParameter parameter)
        {
            this.InitializeComponent();
            this._vkObject = vkObject;

            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Format("Data size : {0} x {1}", dataSize.Width, dataSize.Height));
            text.AppendLine("WDR applied : " + parameter.WdrIsApplied);
            text.AppendLine("WDR gain : " + parameter.WdrGain);
            text.AppendLine("WDR laser ND filter : " + parameter.WdrLaserNdFilter);
            text.Append("Applied RPD preference : " + parameter.AppliedRpdPreference);
            this._labelResult.Text = text.ToString();

            // Selecting the first image raises SelectedIndexChanged, which shows it.
            this._comboBoxImage.SelectedIndex = 0;
        }

        /// <summary>
        /// 選択された画像を取得します。
        /// </summary>
        /// <param name="image">画像</param>
        /// <returns>VK_Result</returns>
        private VK_Result GetSelectedImage(out Bitmap image)
        {
            // The order follows the items of the combo box.
            switch (this._comboBoxImage.SelectedIndex)
            {
                case 0:
                    return this._vkObject.MeasureDataControl.GetLaserColorBitmap(out image);
                case 1:
                    return this._vkObject.MeasureDataControl.GetLaserBitmap(out image);
                case 2:
                    return this._vkObject.MeasureDataControl.GetHeightBitmap(out image);
                case 3:
                    return this._vkObject.MeasureDataControl.GetColorBitmap(out image);
                default:
                    return this._vkObject.MeasureDataControl.GetCDicBitmap(out image);
            }
        }

        /// <summary>
        /// 画像の種類 変更時の処理
        /// </summary>
        /// <param name="sender">送信元のオブジェクト</param>
        /// <param name="e">イベント</param>
        private void _comboBoxImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bitmap image;
            // A failed read is not shown as an error: the chosen image is simply not there.
            if (this.GetSelectedImage(out image) != VK_Result.Success)
            {
                image = null;
            }

            // 前の画像を破棄
            using (this._pictureBoxImage.Image)
            {
                this._pictureBoxImage.Image = image;
            }

            this._labelMessage.Text = image == null ? Properties.Resources.MessageDataNotExists : string.Empty;
        }
    }
}
