namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  データの観察と解析に使用されるアルゴリズムです。
    /// </summary>
    public enum MeasurementAlgorithm
    {
        /// <summary>
        ///  RPD法
        /// </summary>
        RPD,

        /// <summary>
        ///  RPDI法
        /// </summary>
        RPDI,

        /// <summary>
        ///  RPDII法
        /// </summary>
        RPDII,

        /// <summary>
        ///  Z補正レーザー法
        /// </summary>
        ZCorrectedLaser
    }
}
