namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  エリア補正機能の、品質と速度の設定状態。
    /// </summary>
    public enum RpdPreference
    {
        /// <summary>
        ///  品質
        /// </summary>
        Quality,

        /// <summary>
        ///  速度
        /// </summary>
        Speed,

        /// <summary>
        ///  自動
        /// </summary>
        Auto
    }
}
