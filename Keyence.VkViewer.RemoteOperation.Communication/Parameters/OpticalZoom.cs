namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  光学ズームを表す列挙子です。
    /// </summary>
    public enum OpticalZoom
    {
        /// <summary>
        ///  ズーム倍率0.7倍
        /// </summary>
        Zoom07,

        /// <summary>
        ///  ズーム倍率1倍
        /// </summary>
        Zoom10,

        /// <summary>
        ///  ズーム倍率1.5倍
        /// </summary>
        Zoom15,

        /// <summary>
        ///  ズーム倍率2倍
        /// </summary>
        Zoom20,

        /// <summary>
        ///  ズーム倍率3倍
        /// </summary>
        Zoom30,

        /// <summary>
        ///  ズーム倍率5倍
        /// </summary>
        Zoom50,

        /// <summary>
        ///  ズーム倍率8倍
        /// </summary>
        Zoom80
    }
}
