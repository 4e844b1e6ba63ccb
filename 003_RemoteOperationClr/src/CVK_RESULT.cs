using Keyence.VkViewer.RemoteOperation.Communication;
using msclr;

namespace RemoteOperation.Clr
{
    #region enum types

    #region common
    /// <summary>
    /// CVK_RESULT.
    /// </summary>
    public enum CVK_RESULT
    {
        /// <summary>
        /// NG.
        /// </summary>
        RESULT_NG = -1,

        /// <summary>
        /// OK.
        /// </summary>
        RESULT_OK
    }
    #endregion
    #endregion
}
