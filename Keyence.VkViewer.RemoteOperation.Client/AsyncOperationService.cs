/*
 * Turns remote processing commands and status queries into calls on one
 * IRemoteOperationControlModel that is supplied at construction. Each method passes its arguments
 * to a service member and returns that member's VK_Result unchanged when the call completes.
 * Exceptions raised inside the calls are converted to codes: CommunicationException becomes
 * CommunicationFailed, TimeoutException becomes Timeout, and anything else becomes Fail. Methods
 * with out parameters write a fixed default to them on those failure paths. The service reference
 * is the only state, so the methods can be called in any order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// 処理関連を実行するためのメソッドを提供するクラス
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "初期化順序のため")]
    public class AsyncOperationService : IAsyncOperationService
    {
        #region フィールド
        /// <summary>サービス。</summary>
        private readonly IRemoteOperationControlModel _service;
        #endregion

        #region コンストラクタ
        /// <summary>コンストラクタ。</summary>
        /// <param name="service">サービス</param>
        public AsyncOperationService(IRemoteOperationControlModel service)
        {
            // The instance is kept for every call and is not checked for null here, so a null
            // service surfaces as Fail on the first call rather than at construction.
            _service = service;
        }
        #endregion

        /// <summary>
        /// 計測中であるかどうかを取得する。
        /// </summary>
        /// <param name="value">計測中であるかどうか</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetIsRunning(out bool value)
        {
            // When the service returns normally, its VK_Result and its out value pass through
            // untouched. A non-Success code from the service therefore reaches the caller along
            // with whatever value the service assigned.
            try
            {
                return _service.GetIsRunning(out value);
            }
            catch (CommunicationException)
            {
                // An out parameter must be definitely assigned on every exit. The throwing call
                // may not have set it, so each catch writes false before returning.
                value = false;
                // CommunicationException also covers its derived types, such as FaultException. A
                // fault raised on the service side therefore lands here rather than in the general
                // catch.
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                // TimeoutException is not derived from CommunicationException, so a timeout
                // reaches this branch whichever order these two specific catches are in.
                value = false;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                // The general catch has to stay last. Placed above the specific ones, it would
                // make them unreachable and the code would not compile.
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 観察/計測を中止する。
        /// </summary>
        /// <param name="processingObtainedData">中止した場合に、取得したデータに対する処理を実行するかどうか</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result StopMeasurement(bool processingObtainedData)
        {
            // processingObtainedData is forwarded exactly as given. What happens to data already
            // acquired is decided by the service, not by this wrapper.
            try
            {
                return _service.StopMeasurement(processingObtainedData);
            }
            catch (CommunicationException)
            {
                // StopMeasurement has no out value, so its catches only choose the code to return.
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// HDRスナップショットを開始する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result StartHdrSnapshot()
        {
            // There is no argument to check, so the only possible outcomes are the service's own
            // code or one of the three codes chosen by the catches below.
            try
            {
                return _service.StartHdrSnapshot();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 2D焦点合成処理を開始する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result Start2DFocusSynthesis()
        {
            // A Timeout result only reflects a TimeoutException thrown by this call. The method
            // makes no follow-up query to learn whether synthesis started anyway.
            try
            {
                return _service.Start2DFocusSynthesis();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 平面チルト補正の傾き角度推定処理を開始する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result EstimatePlaneAngle()
        {
            // Only a status code comes back. No estimated angle is exposed through this method.
            try
            {
                return _service.EstimatePlaneAngle();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// カメラオートフォーカスを実行する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteCameraAutoFocus()
        {
            // Camera autofocus and the laser autofocus below call separate service members. Apart
            // from the member called, the two wrappers behave identically, including their catch
            // mapping.
            try
            {
                return _service.ExecuteCameraAutoFocus();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// レーザーオートフォーカスを実行する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteLaserAutoFocus()
        {
            try
            {
                // Any failure the service reports as a non-Success code, rather than by throwing,
                // is returned as is. Only thrown exceptions are translated.
                return _service.ExecuteLaserAutoFocus();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 3Dスキャン処理を開始する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteScan()
        {
            try
            {
                // A scan failure that the service reports by return code passes straight through.
                // The three catches handle only thrown exceptions.
                return _service.ExecuteScan();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// スペクトル膜厚計測処理を開始する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteSpectrumFilmThicknessScan()
        {
            try
            {
                // The returned code is the only output. This call carries no film thickness value
                // back.
                return _service.ExecuteSpectrumFilmThicknessScan();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 張り合わせ計測を実行する。
        /// </summary>
        /// <param name="stitchedFileName">出力された計測の張り合わせデータのファイル名</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteStitching(string stitchedFileName)
        {
            try
            {
                // stitchedFileName is forwarded without any null or empty check, so the service
                // judges such a value. If the service throws because of it, the exception type
                // decides whether the result is CommunicationFailed, Timeout or Fail.
                return _service.ExecuteStitching(stitchedFileName);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// レーザーオート測定範囲設定を実行する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteLaserAutoRangeSetting()
        {
            try
            {
                // Like the autofocus wrappers, this one takes no input and adds nothing beyond
                // mapping exceptions to codes.
                return _service.ExecuteLaserAutoRangeSetting();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// レーザーオートゲインを実行する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteLaserAutoGain()
        {
            try
            {
                // Laser auto gain and the interferometry auto gain below call separate service
                // members. Choosing the right one for the current optics is left to the caller.
                return _service.ExecuteLaserAutoGain();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 干渉オートゲインを実行する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteInterferometryAutoGain()
        {
            try
            {
                // No gain value is returned; the caller receives only a status code.
                return _service.ExecuteInterferometryAutoGain();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 実行中の処理にキャンセルを要求する。
        /// </summary>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result Cancel()
        {
            // Cancel names no particular operation, so which processing it affects is decided
            // entirely by the service.
            try
            {
                // Cancel goes through the same channel as the operation it cancels. If the
                // connection is broken, it reports CommunicationFailed and nothing is cancelled.
                return _service.Cancel();
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// エラー情報が取得可能かどうかを取得する。
        /// </summary>
        /// <param name="value">エラー情報が取得可能かどうか</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result HasLastError(out bool value)
        {
            // HasLastError and GetLastError are independent service calls, and nothing here links
            // them. Either one can fail on its own.
            try
            {
                // On failure the value is false, which reads as "no error available" even though
                // the query itself failed.
                return _service.HasLastError(out value);
            }
            catch (CommunicationException)
            {
                // The throwing call may leave value unassigned, so each catch sets it to satisfy
                // the out rule.
                value = false;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = false;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = false;
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 前回実行した処理のエラー情報を取得する。
        /// </summary>
        /// <param name="value">エラーコード</param>
        /// <returns>VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result GetLastError(out Communication.Parameters.ErrorCode value)
        {
            try
            {
                // On a normal return, value is whatever the service wrote, regardless of which
                // VK_Result comes back with it.
                return _service.GetLastError(out value);
            }
            catch (CommunicationException)
            {
                // On every failure path the code reads ErrorCode.None even though nothing was
                // retrieved. Callers must check the returned VK_Result before trusting the code.
                value = Communication.Parameters.ErrorCode.None;
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                value = Communication.Parameters.ErrorCode.None;
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                value = Communication.Parameters.ErrorCode.None;
                return VK_Result.Fail;
            }
        }
        /// <summary>
        /// 教示情報の解析を実行する。
        /// </summary>
        /// <param name="scanResultFolderPath">
        /// スキャン結果が格納されているフォルダパス
        /// </param>
        /// <param name="templateFilePaths">
        /// 教示情報のファイルパス群
        /// </param>
        /// <param name="excelFileFormatEnabled">
        /// 解析結果を出力するか(Excel)
        /// </param>
        /// <param name="excelFilePath">
        /// 解析結果の保存先ファイルパス(Excel)
        /// </param>
        /// <param name="downDirection">
        /// 反射率プロファイルの出力方向(下から上 / 上から下)
        /// </param>
        /// <param name="outputImage">反射率プロファイル画像の出力を行うか</param>
        /// <param name="outputProfileToCsv">プロファイルをCSVファイルに出力するかどうか</param>
        /// <returns>
        /// VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteTeachingAnalysis(
            string scanResultFolderPath
            , string[] templateFilePaths
            , bool excelFileFormatEnabled
            , string excelFilePath
            , bool downDirection
            , bool outputImage
            , bool outputProfileToCsv)
        {
            try
            {
                // This overload has no language argument and calls ExecuteTeachingAnalysisOld,
                // passing the seven values in their declared order. The overload below, which
                // takes a language, calls the service's ExecuteTeachingAnalysis instead.
                return _service.ExecuteTeachingAnalysisOld(
                    scanResultFolderPath
                    , templateFilePaths
                    , excelFileFormatEnabled
                    , excelFilePath
                    , downDirection
                    , outputImage
                    , outputProfileToCsv
                    );
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// 教示情報の解析を実行する。
        /// </summary>
        /// <param name="scanResultFolderPath">
        /// スキャン結果が格納されているフォルダパス
        /// </param>
        /// <param name="templateFilePaths">
        /// 教示情報のファイルパス群
        /// </param>
        /// <param name="excelFileFormatEnabled">
        /// 解析結果を出力するか(Excel)
        /// </param>
        /// <param name="excelFilePath">
        /// 解析結果の保存先ファイルパス(Excel)
        /// </param>
        /// <param name="downDirection">
        /// 反射率プロファイルの出力方向(下から上 / 上から下)
        /// </param>
        /// <param name="outputImage">反射率プロファイル画像の出力を行うか</param>
        /// <param name="outputProfileToCsv">プロファイルをCSVファイルに出力するかどうか</param>
        /// <param name="language">表示言語</param>
        /// <returns>
        /// VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteTeachingAnalysis(
            string scanResultFolderPath
            , string[] templateFilePaths
            , bool excelFileFormatEnabled
            , string excelFilePath
            , bool downDirection
            , bool outputImage
            , bool outputProfileToCsv
            , string language)
        {
            try
            {
                // language is passed unchanged as the last argument. A null or unrecognised value
                // is not checked here and is left for the service to handle.
                return _service.ExecuteTeachingAnalysis(
                    scanResultFolderPath
                    , templateFilePaths
                    , excelFileFormatEnabled
                    , excelFilePath
                    , downDirection
                    , outputImage
                    , outputProfileToCsv
                    , language);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }

        /// <summary>
        /// プロファイルCSV出力のみ教示情報の解析を実行する。
        /// </summary>
        /// <param name="scanResultFolderPath">
        /// スキャン結果が格納されているフォルダパス
        /// </param>
        /// <param name="templateFilePaths">
        /// 教示情報のファイルパス群
        /// </param>
        /// <param name="outputProfileToCsv">プロファイルをCSVファイルに出力するかどうか</param>
        /// <param name="language">表示言語</param>
        /// <returns>
        /// VK_Result.Successで通信成功、VK_Result.Failureでエラー、VK_Result.Timeoutでタイムアウトエラー、
        /// VK_Result.ConnectionErrorで通信エラー
        /// </returns>
        public VK_Result ExecuteTeachingAnalysisToCsv(
            string scanResultFolderPath
            , string[] templateFilePaths
            , bool outputProfileToCsv
            , string language)
        {
            try
            {
                // Only the folder, the template paths, the CSV flag and the language are sent. The
                // Excel, direction and image options of the full analysis have no counterpart in
                // this call. templateFilePaths is handed over as is, and an empty or null array is
                // not rejected here.
                return _service.ExecuteTeachingAnalysisToCsv(
                    scanResultFolderPath
                    , templateFilePaths
                    , outputProfileToCsv
                    , language);
            }
            catch (CommunicationException)
            {
                return VK_Result.CommunicationFailed;
            }
            catch (TimeoutException)
            {
                return VK_Result.Timeout;
            }
            catch (Exception)
            {
                return VK_Result.Fail;
            }
        }
    }
}
