/*
 * Turns calls to an overlay service into VK_Result codes instead of exceptions by running each
 * call through ExceptionToVkResultWrapper. SetOverlay checks the pixel format before it reaches
 * the service. GetCurrentLiveImageSize splits the wrapped value-and-result pair into an out size
 * and a return code.
 */
using System.Drawing;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    /// <summary>
    /// 上位にオーバーレイ情報を渡すためのモデルです。
    /// </summary>
    internal class OverlayDrawingModel
    {
        private readonly IOverlayControlService _overlayService;

        /// <summary>
        /// 指定されたサービスを利用するクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="overlayService">オーバーレイ機能を持つサービス</param>
        public OverlayDrawingModel(IOverlayControlService overlayService)
        {
            _overlayService = overlayService;
        }
        
        /// <summary>
        /// オーバーレイ用の Bitmap データを設定します。
        /// </summary>
        public VK_Result SetOverlay(Bitmap image)
        {
            // Only 32bpp ARGB images go on to the service; any other format returns an error code
            // without calling it.
            if (image.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb)
            {
                return VK_Result.InvalidImagePixelFormat;
            }
            return ExceptionToVkResultWrapper.Execute(() => _overlayService.SetOverlay(image));
        }

        /// <summary>
        /// カメラからの現在の受信画像のサイズを取得します。
        /// </summary>
        public VK_Result GetCurrentLiveImageSize(out Size size)
        {
            var sizeWithResult = ExceptionToVkResultWrapper.Execute(() => _overlayService.GetCurrentLiveImageSize());
            // The out parameter is always assigned, even on failure, so callers should check the
            // returned code before using the size.
            size = sizeWithResult.Value;
            return sizeWithResult.Result;
        }

        /// <summary>
        /// オーバーレイ用のデータをクリアします。
        /// </summary>
        public VK_Result ClearOverlay()
        {
            return ExceptionToVkResultWrapper.Execute(() => _overlayService.ClearOverlay());
        }
    }
}
