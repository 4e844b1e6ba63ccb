namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  レイヤー調整フィルタ
    /// </summary>
    public enum LayerAdjustFilter
    {
        /// <summary>
        ///  なし
        /// </summary>
        None,

        /// <summary>
        ///  弱
        /// </summary>
        Weak,

        /// <summary>
        ///  中
        /// </summary>
        Medium,

        /// <summary>
        ///  強
        /// </summary>
        Strong
    }
}
