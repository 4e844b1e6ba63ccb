namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  平均回数。
    /// </summary>
    public enum AverageTimes
    {
        /// <summary>
        ///  1回
        /// </summary>
        Average1Time,

        /// <summary>
        ///  2回
        /// </summary>
        Average2Times,

        /// <summary>
        ///  4回
        /// </summary>
        Average4Times,

        /// <summary>
        ///  8回
        /// </summary>
        Average8Times,

        /// <summary>
        ///  16回
        /// </summary>
        Average16Times,

        /// <summary>
        ///  32回
        /// </summary>
        Average32Times
    }
}
