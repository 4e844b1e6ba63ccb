namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  実際に選択されているRpdの品質と速度の設定。
    /// </summary>
    public enum AppliedRpdPreference
    {
        /// <summary>
        ///  品質
        /// </summary>
        Quality,

        /// <summary>
        ///  速度
        /// </summary>
        Speed
    }
}
