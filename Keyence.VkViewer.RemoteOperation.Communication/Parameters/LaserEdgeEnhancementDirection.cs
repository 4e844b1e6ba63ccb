namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  レーザーエッジエンハンスの方向を表す列挙子です。
    /// </summary>
    public enum LaserEdgeEnhancementDirection
    {
        /// <summary>
        ///  水平
        /// </summary>
        Horizontal,

        /// <summary>
        ///  垂直
        /// </summary>
        Vertical
    }
}
