namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    /// 二点測定の設定状態を表す列挙子です。
    /// </summary>
    public enum DoubleScanEnabled
    {
        /// <summary>
        ///  OFF
        /// </summary>
        Off,

        /// <summary>
        ///  On(輝度を手動)
        /// </summary>
        OnManualBrightness,

        /// <summary>
        ///  自動判断
        /// </summary>
        AutoJudgment,

        /// <summary>
        ///  On(輝度を自動)
        /// </summary>
        OnAutoBrightness
    }
}
