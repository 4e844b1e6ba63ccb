namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  カメラ計測の画素を表す列挙子です。
    /// </summary>
    public enum CameraMeasurementSize
    {
        /// <summary>
        ///  通常
        /// </summary>
        Normal,

        /// <summary>
        ///  高分解能
        /// </summary>
        HighResolution
    }
}
