namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  エラーの種類を表す列挙体です。
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        ///  エラーなし
        /// </summary>
        None,

        /// <summary>
        ///  Fail
        /// </summary>
        Fail,

        /// <summary>
        ///  AF失敗
        /// </summary>
        AutoFocusFail,

        /// <summary>
        ///  レーザー故障
        /// </summary>
        LaserFailure,

        /// <summary>
        ///  PMT保護
        /// </summary>
        PmtProtection,

        /// <summary>
        ///  自動ZRangeの異常
        /// </summary>
        AutoZRangeFailure,

        /// <summary>
        ///  Z軸リミット
        /// </summary>
        TouchedZAxisLimit,

        /// <summary>
        ///  ティーチング解析失敗
        /// </summary>
        FailTeachingAnalysis
    }
}
