namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  共焦点レーザー干渉計ユニットの画素を表す列挙子です。
    /// </summary>
    public enum MeasurementSize
    {
        /// <summary>
        ///  1024×768
        /// </summary>
        Size_1024_768,

        /// <summary>
        ///  2048×1536
        /// </summary>
        Size_2048_1536
    }
}
