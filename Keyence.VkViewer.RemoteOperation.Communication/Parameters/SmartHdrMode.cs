namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  スマートHDRの設定状態を表す列挙子です。
    /// </summary>
    public enum SmartHdrMode
    {
        /// <summary>
        ///  OFF
        /// </summary>
        Off,

        /// <summary>
        ///  自動輝度調整
        /// </summary>
        Auto,

        /// <summary>
        ///  手動
        /// </summary>
        Manual
    }
}
