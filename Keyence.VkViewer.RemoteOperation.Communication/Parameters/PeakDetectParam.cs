namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  ピーク検出パラメータ。
    /// </summary>
    public enum PeakDetectParam
    {
        /// <summary>
        ///  標準
        /// </summary>
        Normal,

        /// <summary>
        ///  強
        /// </summary>
        Strong,

        /// <summary>
        /// 超強
        /// </summary>
        VeryStrong
    }
}
