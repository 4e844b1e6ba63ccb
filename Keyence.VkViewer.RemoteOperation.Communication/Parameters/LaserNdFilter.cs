namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  NDフィルタの透過率を表す列挙子です。
    /// </summary>
    public enum LaserNdFilter
    {
        /// <summary>
        ///  透過率100%
        /// </summary>
        Through100Percent,

        /// <summary>
        ///  透過率30%
        /// </summary>
        Through30Percent,

        /// <summary>
        ///  透過率10%
        /// </summary>
        Through10Percent,

        /// <summary>
        ///  透過率3%
        /// </summary>
        Through3Percent,

        /// <summary>
        ///  透過率1%
        /// </summary>
        Through1Percent
    }
}
