namespace Keyence.VkViewer.RemoteOperation.Communication.Parameters
{
    /// <summary>
    /// レーザー画像フィルター種類を表す列挙体、レーザー共焦点画像をリニアフィルター処理する。
    /// </summary>
    public enum LaserLinearFilterType
    {
        /// <summary>
        /// 無し
        /// </summary>
        None,

        /// <summary>
        /// エッジエンハンス（境界強調）
        /// </summary>
        EdgeEnhancement,

        /// <summary>
        /// レリーフ
        /// </summary>
        Relief
    }
}
