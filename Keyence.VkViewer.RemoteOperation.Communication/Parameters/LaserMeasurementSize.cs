namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  レーザー計測の画素を表す列挙子です。
    /// </summary>
    public enum LaserMeasurementSize
    {
        /// <summary>
        ///  高品質1024×768
        /// </summary>
        HighQuality_1024_768,

        /// <summary>
        ///  高速1024×768
        /// </summary>
        HighSpeed_1024_768,

        /// <summary>
        ///  超高速1024×768
        /// </summary>
        SuperHighSpeed_1024_768,

        /// <summary>
        ///  高品質2048×1536
        /// </summary>
        HighQuality_2048_1536,

        /// <summary>
        ///  高品質1024×64
        /// </summary>
        HighQuality_1024_64,

        /// <summary>
        ///  超高速1024×64
        /// </summary>
        SuperHighSpeed_1024_64,

        /// <summary>
        ///  高品質1024×1
        /// </summary>
        HighQuality_1024_1
    }
}
