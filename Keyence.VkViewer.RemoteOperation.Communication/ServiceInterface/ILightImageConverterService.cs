/*
 * Turns a raw camera Bitmap from a measurement into a Bitmap for interferometry, with both the
 * input and the output as System.Drawing bitmaps.
 */
namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    using System.Drawing;

    public interface ILightImageConverterService
    {
        /// <summary>
        /// 干渉測定のカメラ画像用に変換
        /// </summary>
        /// <param name="measuredImage">計測したカメラの生画像</param>
        /// <returns>干渉測定用に変換されたビットマップ</returns>
        Bitmap ConvertForInterferometry(Bitmap measuredImage);
    }
}
