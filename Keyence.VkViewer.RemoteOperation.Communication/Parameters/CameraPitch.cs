namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  カメラのピッチを表す列挙子です。
    /// </summary>
    public enum CameraPitch
    {
        /// <summary>
        ///  RPD高速ピッチ
        /// </summary>
        RpdHighSpeed,

        /// <summary>
        ///  RPD標準ピッチ
        /// </summary>
        RpdStandard
    }
}
