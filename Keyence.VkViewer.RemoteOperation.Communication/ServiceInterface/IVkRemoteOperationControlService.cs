namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    /// <summary>
    /// VKワンボタン計測/外部制御における計測装置を制御するサービスインターフェースです。
    /// </summary>
    /// <remarks>
    /// 外部制御側からdllを参照した場合、このインターフェースを実装したクラスのインスタンスが
    /// コンストラクタのパラメータとして与えられます。
    /// </remarks>
    public interface IVkRemoteOperationControlService
    {
        /// <summary>
        /// XYステージを操作するサービスを取得します。
        /// </summary>
        IXyStageControlService XyStageControlService { get; }

        /// <summary>
        /// Zステージを操作するサービスを取得します。
        /// </summary>
        IZStageControlService ZStageControlService { get; }

        /// <summary>
        /// レンズを操作するサービスを取得します。
        /// </summary>
        ILensControlService LensControlService { get; }

        /// <summary>
        /// 照明を操作するサービスを取得します。
        /// </summary>
        ILightControlService LightControlService { get; }

        /// <summary>
        /// 画像撮影機能を操作するサービスを取得します。
        /// </summary>
        IImageViewControlService ImageViewControlService { get; }

        /// <summary>
        /// 計測条件に関するパラメータを操作するサービスを取得します。
        /// </summary>
        IMeasureParameterControlService MeasureParameterControlService { get; }

        /// <summary>
        /// 計測結果を取得するサービスを取得します。
        /// </summary>
        IMeasuredDataControlService MeasuredDataControlService { get; }

        /// <summary>
        /// XYステージの操作、スナップ画像の取得などの非同期操作の実行を支援する
        /// </summary>
        IAsyncOperationExecutor AsyncOperationExecutor { get; }

        /// <summary>
        /// オーバーレイ表示を行うサービスを取得する
        /// </summary>
        IOverlayControlService OverlayService { get; }

        /// <summary>
        /// ライトパラメータの画像変換を行うサービスを取得する
        /// </summary>
        ILightImageConverterService LightImageConverterService { get; }

        /// <summary>
        /// アプリケーションを終了する。
        /// </summary>
        void TerminateApplication();
    }
}
