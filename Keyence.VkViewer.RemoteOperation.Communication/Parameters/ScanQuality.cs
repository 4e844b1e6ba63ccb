namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  測定画質を表す列挙子です。
    /// </summary>
    public enum ScanQuality
    {
        /// <summary>
        /// 高品質
        /// </summary>
        HighQuality,

        /// <summary>
        ///  通常
        /// </summary>
        Normal,

        /// <summary>
        ///  高速
        /// </summary>
        HighSpeed,

        /// <summary>
        ///  超高速
        /// </summary>
        SuperHighSpeed
    }
}
