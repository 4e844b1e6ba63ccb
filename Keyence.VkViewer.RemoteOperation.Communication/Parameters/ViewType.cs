namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  画像の状態を表す列挙子です。
    /// </summary>
    public enum ViewType
    {
        /// <summary>
        ///  カメラ画像
        /// </summary>
        Camera,

        /// <summary>
        ///  レーザー画像
        /// </summary>
        Laser,

        /// <summary>
        ///  ライブ画像
        /// </summary>
        Live
    }
}
