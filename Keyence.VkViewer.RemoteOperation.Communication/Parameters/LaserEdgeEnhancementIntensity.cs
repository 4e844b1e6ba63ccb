namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    /// レーザーエッジエンハンスの強さを表す列挙子です。
    /// </summary>
    public enum LaserEdgeEnhancementIntensity
    {
        /// <summary>
        /// 弱
        /// </summary>
        Weak,

        /// <summary>
        /// 中
        /// </summary>
        Medium,

        /// <summary>
        /// 強
        /// </summary>
        Strong
    }
}
