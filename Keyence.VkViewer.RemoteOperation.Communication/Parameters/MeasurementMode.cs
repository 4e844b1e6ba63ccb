namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  計測手法を表します。
    /// </summary>
    public enum MeasurementMode
    {
        /// <summary>
        ///  表面
        /// </summary>
        Surface,

        /// <summary>
        ///  膜厚
        /// </summary>
        FilmThickness,

        /// <summary>
        ///  最表層
        /// </summary>
        TopLayer
    }
}
