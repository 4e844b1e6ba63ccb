using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    /// <summary>
    ///  Revolver上のレンズからとれる画像を制御をするサービスインターフェース定義です。
    /// </summary>
    public interface IImageViewControlService
    {
        /// <summary>
        ///  カメラライブを開始する。
        /// </summary>
        void StartCameraLive();

        /// <summary>
        ///  レーザーライブを開始する。
        /// </summary>
        void StartLaserLive();

        /// <summary>
        ///  現在の表示形式を返す。
        /// </summary>
        /// <returns> 返り値 </returns>
        ViewType GetViewType();

        /// <summary>
        ///  現在の表示形式のスナップショットを取得し、保存する。
        /// </summary>
        /// <param name="fileName"> 保存先のファイル名 </param>
        void SaveSnapshot(string fileName);

        /// <summary>
        ///  現在の表示形式のスナップショットを取得し、保存する。
        /// </summary>
        /// <param name="fileName"> 保存先のファイル名 </param>
        void SaveSnapshotAsImage(string fileName);

        /// <summary>
        ///  ライブを再スタートさせる。
        /// </summary>
        void RestartLive();

        /// <summary>
        ///  表示形式を指定する。
        /// </summary>
        /// <param name="viewType"> 設定する表示形式の種類</param>
        void SetViewType(ViewType viewType);

        /// <summary>
        ///  ライブを止める。
        /// </summary>
        void StopLive();

        /// <summary>
        ///  計測前に実行するOS補正の往復補正を実行する。
        /// </summary>
        void CorrectReciprocatingForScan();
    }
}
