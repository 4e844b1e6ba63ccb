namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    using System.Drawing;
    /// <summary>
    /// Overlays drawn on the camera live view. Size overlay bitmaps from GetCurrentLiveImageSize so
    /// they line up with the live image.
    /// </summary>
    public interface IOverlayControlService
    {
        /// <summary>
        /// 与えられた画像をオーバーレイとして表示する
        /// </summary>
        /// <param name="bitmap">表示したい画像</param>
        void SetOverlay(Bitmap bitmap);

        /// <summary>
        /// 現在のカメラライブ画像のサイズを取得します
        /// </summary>
        /// <returns>カメラライブ画像のサイズ</returns>
        Size GetCurrentLiveImageSize();

        /// <summary>
        /// 現在表示されているオーバーレイ画像を消去する
        /// </summary>
        void ClearOverlay();
    }
}
