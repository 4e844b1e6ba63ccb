namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    ///  色の並び順を表す列挙子です。
    /// </summary>
    public enum ColorOrder
    {
        /// <summary>
        ///  黒→白
        /// </summary>
        BlackToWhite,

        /// <summary>
        ///  白→黒
        /// </summary>
        WhiteToBlack
    }
}
