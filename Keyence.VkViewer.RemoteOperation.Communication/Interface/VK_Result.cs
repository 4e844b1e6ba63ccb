namespace Keyence.VkViewer.RemoteOperation.Communication.Interface
{
    /// <summary>
    ///  処理の結果を表す列挙体です。
    /// </summary>
    public enum VK_Result
    {
        /// <summary>
        ///  成功
        /// </summary>
        Success = 0,

        /// <summary>
        ///  失敗
        /// </summary>
        Fail = 1,

        /// <summary>
        ///  タイムアウト
        /// </summary>
        Timeout = 2,

        /// <summary>
        ///  通信失敗
        /// </summary>
        CommunicationFailed = 3,

        /// <summary>
        ///  上限に到達
        /// </summary>
        TouchLimit = 4,

        /// <summary>
        ///  利用不可能
        /// </summary>
        Unavailable = 5,

        /// <summary>
        ///  無効な引数が指定された
        /// </summary>
        InvalidParameter = 6,

        /// <summary>
        ///  XYステージが存在しない
        /// </summary>
        XyStageNotExists = 7,

        /// <summary>
        ///  レンズが存在しない
        /// </summary>
        LensNotExists = 8,

        /// <summary>
        ///  測定結果が存在していない
        /// </summary>
        MeasurementResultNotExists = 9,

        /// <summary>
        ///  ZDistanceが短すぎる
        /// </summary>
        ZDistanceTooShort = 10,

        /// <summary>
        ///  ステップ数が最大値を超えた
        /// </summary>
        OverMaxStepCount = 11,

        /// <summary>
        ///  高精度モードでは指定したズーム値は有効ではない
        /// </summary>
        InvalidZoomInHighDefinition = 12,

        /// <summary>
        ///  サポートされていない操作
        /// </summary>
        NotSupported = 13,

        /// <summary>
        ///  指定したファイルが見つからない
        /// </summary>
        FileNotFound = 14,

        /// <summary>
        ///  指定したファイルに書き込めない
        /// </summary>
        FileCannotWrite = 15,
        
        /// <summary>
        ///  ProfileLightが対応していないピクセル形式だった。
        /// </summary>
        InvalidImagePixelFormat = 16,

        /// <summary>
        ///  存在しないレンズ位置を指定した。
        /// </summary>
        InvalidLens = 17,

        /// <summary>
        ///  スペクトル参照が登録されていない。
        /// </summary>
        NothingSpectrumReference = 18,

        /// <summary>
        ///  機能がアクティベートされていない
        /// </summary>
        NotActivate = 19,

        /// <summary>
        ///  ステッチング失敗
        /// </summary>
        ErrorStitch = 20,

        /// <summary>
        ///  プロファイル情報をCSVに出力する機能に対応していない。
        /// </summary>
        NotSupportOutputProfileToCsv = 21,

        /// <summary>
        ///  解析結果をCSVに出力する機能に対応していない。
        /// </summary>
        NotSupportOutputResultToCsv = 22
    }
}
