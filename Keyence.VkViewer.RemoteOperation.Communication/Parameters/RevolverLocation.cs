namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  リボルバの位置を表す列挙子です。
    /// </summary>
    public enum RevolverLocation
    {
        /// <summary>
        ///  リボルバ1
        /// </summary>
        Revolver1,

        /// <summary>
        ///  リボルバ2
        /// </summary>
        Revolver2,

        /// <summary>
        ///  リボルバ3
        /// </summary>
        Revolver3,

        /// <summary>
        ///  リボルバ4
        /// </summary>
        Revolver4,

        /// <summary>
        ///  リボルバ5
        /// </summary>
        Revolver5,

        /// <summary>
        ///  リボルバ6
        /// </summary>
        Revolver6,

        /// <summary>
        ///  不明
        /// </summary>
        Unknown
    }
}
