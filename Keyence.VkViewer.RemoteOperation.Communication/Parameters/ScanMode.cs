namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  VKの動作モード。
    /// </summary>
    public enum ScanMode
    {
        /// <summary>
        ///  白色ライブモード。
        /// </summary>
        FocusVariation,

        /// <summary>
        ///  レーザー共焦点。
        /// </summary>
        LaserConfocal,

        /// <summary>
        ///  干渉計。
        /// </summary>
        Interferometry
    }
}
