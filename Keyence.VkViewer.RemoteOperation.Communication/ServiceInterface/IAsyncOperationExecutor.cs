using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    /// <summary>
    ///  非同期処理を実行するクラスです。
    /// </summary>
    public interface IAsyncOperationExecutor
    {
        /// <summary>
        ///  カメラオートフォーカスを実行します。
        /// </summary>
        void ExecuteCameraAutoFocus();

        /// <summary>
        ///  レーザーオートフォーカスを実行します。
        /// </summary>
        void ExecuteLaserAutoFocus();

        /// <summary>
        ///  計測を実行します。
        /// </summary>
        void ExecuteScan();

        /// <summary>
        ///  レンジ設定を実行します。
        /// </summary>
        void ExecuteLaserAutoRangeSetting();

        /// <summary>
        ///  オートゲインを実行します。
        /// </summary>
        void ExecuteLaserAutoGain();

        /// <summary>
        ///  干渉計測用のオートゲインを実行します。
        /// </summary>
        void ExecuteInterferometryAutoGain();

        /// <summary>
        ///  コマンドの実行を中止する。
        /// </summary>
        void Cancel();

        /// <summary>
        ///  実行中かどうかを返す。
        /// </summary>
        /// <returns> 実行中ならtrue </returns>
        bool GetIsRunning();

        /// <summary>
        ///  計測を停止する。
        /// </summary>
        /// <param name="processingObrainedData"> 得られたデータを処理するかどうか。</param>
        void StopMeasurement(bool processingObrainedData);

        /// <summary>
        ///  2D画像合成を実行する。
        /// </summary>
        void Start2DFocusSynthesis();

        /// <summary>
        ///  HDRスナップショットを実行する。
        /// </summary>
        void StartHdrSnapshot();

        /// <summary>
        ///  平面角推定を実行する。
        /// </summary>
        void EstimatePlaneAngle();

        /// <summary>
        ///  分光膜厚測定を開始する。
        /// </summary>
        void ExecuteSpectrumFilmThicknessScan();

        /// <summary>
        ///  ステッチングを実行する。
        /// </summary>
        /// <param name="stitchedFileName"> ステッチされたプロファイルのフォルダパス。</param>
        void ExecuteStitching(string stitchedFileName);

        /// <summary>
        ///  直前に起きたエラーがあるか、返す。
        /// </summary>
        /// <returns> 直前に起きたエラーがあれば、trueがかえる。</returns>
        bool HasLastError();

        /// <summary>
        ///  直前に起きたエラーを返す。
        /// </summary>
        /// <returns> 直前に起きたエラー</returns>
        ErrorCode GetLastError();

        /// <summary>
        ///  ティーチング解析を実施します
        /// </summary>
        void ExecuteTeachingAnalysisOld(string scanResultFolderPath, string[] templateFilePaths,
            bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage,
            bool outputProfileToCsv);

        /// <summary>
        ///  ティーチング解析を実施します
        /// </summary>
        void ExecuteTeachingAnalysis(string scanResultFolderPath, string[] templateFilePaths,
            bool excelFileFormatEnabled, string excelFilePath, bool downDirection, bool outputImage,
            bool outputProfileToCsv, string language);

        /// <summary>
        /// Runs teaching analysis and writes the results as CSV. Unlike ExecuteTeachingAnalysis, it
        /// takes no Excel flag or path, no direction and no image-output option, so callers cannot
        /// ask for Excel output or images through this entry. outputProfileToCsv only decides
        /// whether profile information is also written to CSV. language chooses the language of the
        /// analysis output. Like the other Execute methods here, it returns nothing; callers check
        /// HasLastError and GetLastError for the outcome.
        /// </summary>
        void ExecuteTeachingAnalysisToCsv(string scanResultFolderPath, string[] templateFilePaths,
            bool outputProfileToCsv, string language);
    
    }
}
