using System;
using System.Drawing;
using System.ServiceModel;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Point = System.Drawing.Point;

namespace Keyence.VkViewer.RemoteOperation.Communication.Interface
{
    /// <summary>
    ///  リモート操作で処理を実行するソフトに公開するインターフェースです。
    /// </summary>
    [ServiceContract]
    public interface IRemoteOperationControlModel
    {
        /// <summary>
        ///  計測が実行中かどうかの情報を返します。
        /// </summary>
        /// <param name="value">実行中であればtrue</param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetIsRunning(out bool value);

        /// <summary>
        ///  計測を停止する。
        /// </summary>
        /// <param name="processingObrainedData"> 得られたデータを処理するかどうか。</param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result StopMeasurement(bool processingObrainedData);

        /// <summary>
        ///  HDRスナップショットを開始する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result StartHdrSnapshot();

        /// <summary>
        ///  2D画像合成用の画像を取得する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result Start2DFocusSynthesis();

        /// <summary>
        ///  平面角推定を実行をする。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result EstimatePlaneAngle();

        /// <summary>
        ///  現在の画像種類を返します。
        /// </summary>
        /// <param name="value">取得した種類が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetViewType(out ViewType value);

        /// <summary>
        ///  レボルバの現在位置を返します。
        /// </summary>
        /// <param name="value">取得したレボルバの位置が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetRevolverPosition(out RevolverLocation value);

        /// <summary>
        /// 現在のレンズの位置情報を返します。
        /// </summary>
        /// <param name="value">現在のレンズの情報が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetCurrentLensInformation(out LensInformationProxy value);

        /// <summary>
        ///  対物レンズの位置情報を返します。
        /// </summary>
        /// <param name="revolver">取得したいの対物レンズの位置が入る変数</param>
        /// <param name="value">対物レンズの位置情報が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLensInformation(RevolverLocation revolver, out LensInformationProxy value);

        /// <summary>
        ///  計測で得られたパラメータを返します。
        /// </summary>
        /// <param name="value">得られたパラメータが入る変数</param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetMeasurementResultParameter(out MeasurementParameterProxy value);

        /// <summary>
        ///  ProfileLightがデータ通信用のサイズを返します。
        /// </summary>
        /// <param name="value">データサイズが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetDataSize(out Size value);

        /// <summary>
        ///  レーザーカラー画像データを返します。
        /// </summary>
        /// <param name="value">レーザーカラー画像データが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLaserColorBitmap(out Bitmap value);

        /// <summary>
        ///  レーザー画像データを取得します
        /// </summary>
        /// <param name="value">レーザー画像データ</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLaserBitmap(out Bitmap value);

        /// <summary>
        ///  高さ画像データを取得します
        /// </summary>
        /// <param name="value">高さ画像データ</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetHeightBitmap(out Bitmap value);

        /// <summary>
        ///  カラー画像データを取得する
        /// </summary>
        /// <param name="value">カラー画像データ</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetColorBitmap(out Bitmap value);

        /// <summary>
        ///  C.Dic画像データを出力する
        /// </summary>
        /// <param name="value">C.Dic画像データ</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetCDicBitmap(out Bitmap value);

        /// <summary>
        /// Get light data for specified layer
        /// </summary>
        /// <param name="layer">layer for get data. you can specity from index 0 to SamplingCount.</param>
        /// <param name="value">light data</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLightData(int layer, out ushort[] value);

        /// <summary>
        /// Get height data for specified layer
        /// </summary>
        /// <param name="layer">layer for get data. you can specity from index 0 to SamplingCount.</param>
        /// <param name="value">height data in nano meters</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetHeightData(int layer, out int[] value);

        /// <summary>
        /// Gets the thickness light data size.
        /// </summary>
        /// <param name="value">Size of the value.</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetThicknessLightDataSize(out Size value);

        /// <summary>
        /// Gets light data for first layer and last layer.
        /// First layer and last layer is 16bit grayscale image.
        /// Layer 2 to SamplingCount - 1 are written in layer. 1. 
        /// </summary>
        /// <param name="value">light data</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetThicknessLightData(out ushort[] value);

        /// <summary>
        /// Gets the thickness height data size.
        /// </summary>
        /// <param name="value">Size of the value.</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetThicknessHeightDataSize(out Size value);

        /// <summary>
        /// Gets height data for first layer and last layer.
        /// First layer and last layer is 32bit float grayscale image.
        /// Layer 2 to SamplingCount - 1 are written in layer. 1. 
        /// </summary>
        /// <param name="value">height data in nano meters</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetThicknessHeightData(out int[] value);

        /// <summary>
        ///  ゼロ点の高さを取得する
        /// </summary>
        /// <param name="value">ゼロ点の高さ</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetZeroHeight(out int value);

        /// <summary>
        ///  任意高さ上限値設定を取得する。
        /// </summary>
        /// <param name="value">任意高さ上限値設定</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetUpperPosition(out int value);

        /// <summary>
        ///  任意高さ下限値
        /// </summary>
        /// <param name="value">任意高さ下限値</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLowerPosition(out int value);

        /// <summary>
        ///  エリア補正機能の、品質と速度の設定状態を返す。
        /// </summary>
        /// <param name="value">エリア補正機能の、品質と速度の設定状態</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetRpdPreference(out RpdPreference value);

        /// <summary>
        ///  光学ズームを返す。
        /// </summary>
        /// <param name="value">光学ズームが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetZoom(out OpticalZoom value);


        /// <summary>
        ///  計測手法を返す。
        /// </summary>
        /// <param name="value">計測手法が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetMeasurementMode(out MeasurementMode value);

        /// <summary>
        ///  レーザーピッチを返す。
        /// </summary>
        /// <param name="value">レーザーピッチが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLaserPitch(out LaserPitch value);

        /// <summary>
        ///  アルゴリズムを返す。
        /// </summary>
        /// <param name="value">アルゴリズムが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetMeasurementAlgorithm(out MeasurementAlgorithm value);
        
        /// <summary>
        ///  カメラピッチを返す。
        /// </summary>
        /// <param name="value">カメラピッチが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetCameraPitch(out CameraPitch value);

        /// <summary>
        ///  レーザーの計測画素数を返す。
        /// </summary>
        /// <param name="value">レーザーの計測画素が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLaserMeasurementSize(out LaserMeasurementSize value);

        /// <summary>
        ///  干渉計計測の画素数を返す。
        /// </summary>
        /// <param name="measurementSize">干渉計計測の画素数が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetInterferometryMeasurementSize(out MeasurementSize measurementSize);

        /// <summary>
        ///  干渉計測の測定画質を返す。
        /// </summary>
        /// <param name="scanQuality">干渉計計測の測定画質が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetInterferometryScanQuality(out ScanQuality scanQuality);

        /// <summary>
        ///  カメラの計測画素数を返す。
        /// </summary>
        /// <param name="value">カメラの計測画素数が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetCameraMeasurementSize(out CameraMeasurementSize value);

        /// <summary>
        ///  1点目のレーザーゲインを返す。
        /// </summary>
        /// <param name="value">1点目のレーザーゲインが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLaserGain1(out int value);

        /// <summary>
        ///  1点目のレーザーNDフィルタを返す。
        /// </summary>
        /// <param name="value">レーザーNDフィルタが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetNdFilter1(out LaserNdFilter value);

        /// <summary>
        ///  2点目のレーザーゲインを返す。
        /// </summary>
        /// <param name="value">2点目のレーザーゲインが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLaserGain2(out int value);

        /// <summary>
        ///  2点目のレーザーNDフィルタを返す。
        /// </summary>
        /// <param name="value">2点目のレーザーNDフィルタが入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetNdFilter2(out LaserNdFilter value);

        /// <summary>
        /// 測定ラインの位置を返す。
        /// </summary>
        /// <param name="value">測定ラインの位置が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetLinePosition(out int value);

        /// <summary>
        /// Z校正を返す。
        /// </summary>
        /// <param name="value">Z校正が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetZCalibrationFactor(out double value);

        /// <summary>
        /// The fixed z distance in nanometer.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetFixedZDistance(out int value);

        /// <summary>
        /// Whether fixing of z distance is enabled or not.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetFixedZDistanceEnabled(out bool value);

        /// <summary>
        /// 二点測定の設定状態を返す。
        /// </summary>
        /// <param name="value">二点測定の設定状態が入る変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result GetDoubleScanMode(out DoubleScanEnabled value);

        /// <summary>
        ///  スマートHDRの設定状態を返す。
        /// </summary>
        /// <param name="mode">スマートHDRの設定状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSmartHdrMode(out SmartHdrMode mode);

        /// <summary>
        ///  スマートHDRの露光時間を返す。
        /// </summary>
        /// <param name="exposure">スマートHDRの露光時間が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSmartHdrGain(out double exposure);

        /// <summary>
        ///  膜厚解析のスキャン回数を返す。
        /// </summary>
        /// <param name="samplingCount">膜厚解析のスキャン回数が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSamplingCount(out int samplingCount);

        /// <summary>
        ///  膜厚算出パラメータ自動取得状態を返す。
        /// </summary>
        /// <param name="value">膜厚算出パラメータ自動取得状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetThicknessParameterAuto(out bool value);

        /// <summary>
        ///  レイヤー調整フィルタを取得
        /// </summary>
        /// <param name="value">レイヤー調整フィルタ</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLayerAdjustFilter(out LayerAdjustFilter value);

        /// <summary>
        ///  膜厚測定摘出検出感度を返す。
        /// </summary>
        /// <param name="sensitivity">膜厚測定摘出検出感度が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSensitivity(out int sensitivity);

        /// <summary>
        ///  ピーク検出パラメータを取得する。
        /// </summary>
        /// <param name="peakDetectLevelMargin">ピーク検出パラメータが入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetPeakDetectLevelMargin(out int peakDetectLevelMargin);

        /// <summary>
        ///  最表層の初期値[μm]を取得する。
        /// </summary>
        /// <param name="value">最表層の初期値[μm]が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetStandardThickness(out int value);

        /// <summary>
        ///  カメラ輝度自動露光の目標値を返す。
        /// </summary>
        /// <param name="value">カメラ輝度自動露光の目標値が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetCameraBrightnessAutoTarget(out byte value);

        /// <summary>
        ///  カメラの露光時間を返す。
        /// </summary>
        /// <param name="value">カメラの露光時間が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetCameraManualExposure(out double value);

        /// <summary>
        /// カメラのデジタルゲインを返す。
        /// </summary>
        /// <param name="db">カメラのデジタルゲインが入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetDigitalGain(out double db);

        /// <summary>
        /// 飽和防止機能の設定状態を返す。
        /// </summary>
        /// <param name="autoSaturateAdjust">飽和防止機能の設定状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetAutoSaturateAdjust(out bool autoSaturateAdjust);

        /// <summary>
        ///  カメラの自動露光のON/OFFを返す。
        /// </summary>
        /// <param name="value">カメラの自動露光のON/OFFが入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetCameraAutoExposureEnabled(out bool value);

        /// <summary>
        /// カメラのエッジエンハンスのON/OFFを返す。
        /// </summary>
        /// <param name="value">カメラのエッジエンハンスのON/OFFが入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetCameraEdgeEnhancementEnabled(out bool value);

        /// <summary>
        ///  カメラのエッジエンハンスの強さを返す。
        /// </summary>
        /// <param name="value">カメラのエッジエンハンスの強さが入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetCameraEdgeEnhancementStrength(out double value);

        /// <summary>
        ///  レーザーのエッジエンハンスの設定状態を返す。
        /// </summary>
        /// <param name="value">レーザーのエッジエンハンスの設定状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLaserEdgeEnhancement(out LaserEdgeEnhancementProxy value);

        /// <summary>
        ///  HDRの設定状態を返す。
        /// </summary>
        /// <param name="value">HDRの設定状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetHdrEnabled(out bool value);

        /// <summary>
        /// 画像の粗さを返す。
        /// </summary>
        /// <param name="value">画像の粗さが入る</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetFineModeEnabled(out bool value);

        /// <summary>
        ///  計測範囲自動設定フラグを返す。
        /// </summary>
        /// <param name="value">計測範囲自動設定フラグが入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetAutoZRangeEnabled(out bool value);

        /// <summary>
        ///  カラー補正計測の設定状態を返す。
        /// </summary>
        /// <param name="value">カラー補正計測の設定状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetColorPeakEnabled(out bool value);

        /// <summary>
        ///  レーザー画像フィルタの設定状態を返す。
        /// </summary>
        /// <param name="value">レーザー画像フィルタの設定状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLaserImageFilterParameter(out LaserImageFilterParameterProxy value);

        /// <summary>
        ///  XYステージの有無を返す。
        /// </summary>
        /// <param name="value">XYステージの有無が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetXyStageExists(out bool value);

        /// <summary>
        ///  XYステージ現在位置情報を返す。
        /// </summary>
        /// <param name="positionProxy">XYステージ現在位置情報が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetXyStagePosition(out XyStagePositionProxy positionProxy);

        /// <summary>
        ///  ステージ移動状態を返す。
        /// </summary>
        /// <param name="value">ステージ移動状態が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetIsMoving(out bool value);

        /// <summary>
        ///  XYステージストローク情報を返す。
        /// </summary>
        /// <param name="strokeProxy">XYステージストローク情報が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetXyStageStroke(out XyStageStrokeProxy strokeProxy);

        /// <summary>
        ///  XYステージ移動速度情報を返す。
        /// </summary>
        /// <param name="value">XYステージ移動速度情報が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetXyStageSpeed(out XyStageSpeedProxy value);

        /// <summary>
        ///  XYステージ移動速度情報を設定する。
        /// </summary>
        /// <param name="xyStageSpeedProxy">XYステージ移動速度情報</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetXyStageSpeed(XyStageSpeedProxy xyStageSpeedProxy);

        /// <summary>
        ///  ZステージのLength/Pulseを返す。
        /// </summary>
        /// <param name="millimeter">ZステージのLength/Pulseが入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLengthPerPulse(out double millimeter);

        /// <summary>
        ///  ZステージのZ軸位置を返す。
        /// </summary>
        /// <param name="value">ZステージのZ軸位置が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetZStagePosition(out int value);

        /// <summary>
        ///  照明情報を返す。
        /// </summary>
        /// <param name="value">照明情報が入る変数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLightParameter(out LightParameterProxy value);

        /// <summary>
        ///  現在のスナップショットを指定したファイルに保存する。
        /// </summary>
        /// <param name="fileName"> 保存先のファイル名 </param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.NotActivate: １点計測完了前のスナップショットを保存しようとした。 </returns>
        [OperationContract]
        VK_Result SaveSnapshot(string fileName);

        /// <summary>
        ///  現在のスナップショットを指定したファイルに保存する。
        /// </summary>
        /// <param name="fileName"> 保存先のファイル名 </param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.NotActivate: １点計測完了前のスナップショットを保存しようとした。 </returns>
        [OperationContract]
        VK_Result SaveSnapshotAsImage(string fileName);

        /// <summary>
        ///  レボルバを移動する。
        /// </summary>
        /// <param name="revolverIndex">レボルバの位置を指定する変数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 </returns>
        [OperationContract]
        VK_Result MoveRevolverPosition(RevolverLocation revolverIndex);

        /// <summary>
        ///  スペクトロメトリーアダプタが接続されているかを返す。
        /// </summary>
        /// <param name="isSpectrometryAdaptorConnected">接続されているか</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSpectrometryAdaptorConnected(out bool isSpectrometryAdaptorConnected);

        /// <summary>
        ///  リングが接続されているかを返す。
        /// </summary>
        /// <param name="revolver">レボルバの位置</param>
        /// <param name="isRingIlluminationAttached">接続されているか</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result IsRingIlluminationAttached(RevolverLocation revolver, out bool isRingIlluminationAttached);

        /// <summary>
        ///  VK4に保存する。
        /// </summary>
        /// <param name="fileName"> 保存先のファイル名 </param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.NotActivate: １点計測完了前のスナップショットを保存しようとした。 </returns>
        [OperationContract]
        VK_Result SaveAsVk4(string fileName);

        /// <summary>
        ///  VK6に保存する。
        /// </summary>
        /// <param name="fileName"> 保存先のファイル名 </param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.NotActivate: １点計測完了前のスナップショットを保存しようとした。 </returns>
        [OperationContract]
        VK_Result SaveAsVk6(string fileName);

        /// <summary>
        ///  VK7に保存する。
        /// </summary>
        /// <param name="fileName"> 保存先のファイル名 </param>
        /// <returns> VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.NotActivate: １点計測完了前のスナップショットを保存しようとした。 </returns>
        [OperationContract]
        VK_Result SaveAsVk7(string fileName);

        /// <summary>
        ///  計測条件をファイル出力する。
        /// </summary>
        /// <param name="filePath">計測条件ファイルの出力先パス。</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SaveMeasurementParameter(string filePath);

        /// <summary>
        ///  計測条件ファイルを読み込む。
        /// </summary>
        /// <param name="filePath">読み込み元ファイルパス。</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result LoadMeasurementParameter(string filePath);

        /// <summary>
        ///  任意高さ上限値設定を設定する。
        /// </summary>
        /// <param name="nanometer">任意高さ上限値設定</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.InvalidParameter:nanometerにMINTEGEROUTを渡した。</returns>
        [OperationContract]
        VK_Result SetUpperPosition(int nanometer);

        /// <summary>
        ///  任意高さ下限値を設定する
        /// </summary>
        /// <param name="nanometer">任意高さ下限値</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.InvalidParameter:nanometerにMINTEGEROUTを渡した。</returns>
        [OperationContract]
        VK_Result SetLowerPosition(int nanometer);

        /// <summary>
        ///  エリア補正機能の、品質と速度の設定状態を設定する。
        /// </summary>
        /// <param name="rpdPreference">エリア補正機能の、品質と速度の設定状態</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetRpdPreference(RpdPreference rpdPreference);

        /// <summary>
        ///  光学ズームを設定する。
        /// </summary>
        /// <param name="value">光学ズーム</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetZoom(OpticalZoom value);

        /// <summary>
        ///  計測手法を指定する。
        /// </summary>
        /// <param name="mode">計測手法</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetMeasurementMode(MeasurementMode mode);

        /// <summary>
        ///  レーザーピッチを指定する。
        /// </summary>
        /// <param name="pitch">レーザーピッチ</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetLaserPitch(LaserPitch pitch);

        /// <summary>
        ///  アルゴリズムを指定する
        /// </summary>
        /// <param name="measurementAlgorithm">アルゴリズム</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetMeasurementAlgorithm(MeasurementAlgorithm measurementAlgorithm);

        /// <summary>
        ///  カメラのピッチを指定する。
        /// </summary>
        /// <param name="pitch">カメラピッチ</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetCameraPitch(CameraPitch pitch);

        /// <summary>
        ///  レーザーの計測画素数を設定する。
        /// </summary>
        /// <param name="size">レーザの計測画素数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetLaserMeasurementSize(LaserMeasurementSize size);

        /// <summary>
        ///  干渉計計測の画素数を設定する。
        /// </summary>
        /// <param name="measurementSize">干渉計計測の画素数</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗 VK_Result.InvalidParameter:measurementSizeにMeasurementSize_UndefinedSizeを指定した</returns>
        [OperationContract]
        VK_Result SetInterferometryMeasurementSize(MeasurementSize measurementSize);

        /// <summary>
        /// 干渉計測の測定画質を設定する。
        /// </summary>
        /// <param name="scanQuality">干渉計計測の画質</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetInterferometryScanQuality(ScanQuality scanQuality);

        /// <summary>
        /// カメラの計測画素数を設定する。
        /// </summary>
        /// <param name="size">カメラの計測画素</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCameraMeasurementSize(CameraMeasurementSize size);

        /// <summary>
        ///  1点目のレーザーゲインを設定する。
        /// </summary>
        /// <param name="gain">1点目のレーザーゲイン</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetLaserGain1(int gain);

        /// <summary>
        /// 1点目のレーザーNDフィルタを設定する。
        /// </summary>
        /// <param name="ndFilter">1点目のレーザーNDフィルタ</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetNdFilter1(LaserNdFilter ndFilter);

        /// <summary>
        ///  2点目のレーザーゲインを設定する。
        /// </summary>
        /// <param name="gain">2点目のレーザーゲイン</param>
        /// <returns>VK_Result.Success:成功 VK_Result.Fail:失敗</returns>
        [OperationContract]
        VK_Result SetLaserGain2(int gain);

        /// <summary>
        /// 2点目のレーザーNDフィルタを設定する。
        /// </summary>
        /// <param name="ndFilter">2点目のレーザーNDフィルタ</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetNdFilter2(LaserNdFilter ndFilter);

        /// <summary>
        ///  測定ラインの位置を設定する。
        /// </summary>
        /// <param name="linePosition">測定ラインの位置</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetLinePosition(int linePosition);

        /// <summary>
        /// Z校正を設定する。
        /// </summary>
        /// <param name="zCalibration">Z校正</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetZCalibrationFactor(double zCalibration);

        /// <summary>
        /// 固定するz座標位置をナノメートルで設定する。
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetFixedZDistance(int distance);

        /// <summary>
        /// 固定するz座標位置を設定する機能の有効無効を設定する。
        /// </summary>
        /// <param name="enabled">有効:true 無効:false</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetFixedZDistanceEnabled(bool enabled);

        /// <summary>
        /// 二点測定の設定状態を設定する。
        /// </summary>
        /// <param name="doubleScanEnabled">二点測定の設定状態</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetDoubleScanMode(DoubleScanEnabled doubleScanEnabled);

        /// <summary>
        ///  スマートHDRの設定状態を設定する。
        /// </summary>
        /// <param name="mode">スマートHDRの設定状態</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetSmartHdrMode(SmartHdrMode mode);

        /// <summary>
        ///  スマートHDRの露光時間を設定する。0だと自動設定になります。
        /// </summary>
        /// <param name="microSecond">スマートHDRの露光時間</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetSmartHdrGain(double microSecond);

        /// <summary>
        /// 膜厚解析のスキャン回数を設定する。
        /// </summary>
        /// <param name="samplingCount">膜厚解析のスキャン回数</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetSamplingCount(int samplingCount);

        /// <summary>
        /// 膜厚算出パラメータの算出方法を設定する。
        /// </summary>
        /// <param name="auto">自動算出</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetThicknessParameterAuto(bool auto);

        /// <summary>
        /// レイヤー調整フィルタを設定
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetLayerAdjustFilter(LayerAdjustFilter filter);

        /// <summary>
        /// 膜厚測定抽出検出感度を設定する。
        /// </summary>
        /// <param name="sensitivity">膜厚測定抽出検出感度</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetSensitivity(int sensitivity);

        /// <summary>
        ///  ピーク検出パラメータを設定する。
        /// </summary>
        /// <param name="peakDetectLevelMargin">ピーク検出パラメータ</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetPeakDetectLevelMargin(int peakDetectLevelMargin);

        /// <summary>
        ///  最表層の初期値[μm]を設定する。
        /// </summary>
        /// <param name="standardThicknessNanometer">最表層の初期値[μm]</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetStandardThickness(int standardThicknessNanometer);

        /// <summary>
        ///  カメラ輝度自動露光の目標値を設定する。
        /// </summary>
        /// <param name="targetBrightness">カメラ輝度自動露光の目標値</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCameraBrightnessAutoTarget(byte targetBrightness);

        /// <summary>
        ///  カメラの露光時間を設定する。0の場合は自動設定になる。
        /// </summary>
        /// <param name="microSecond">カメラの露光時間</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCameraManualExposure(double microSecond);

        /// <summary>
        /// カメラのデジタルゲインを設定する。
        /// </summary>
        /// <param name="db">カメラのデジタルゲイン</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetDigitalGain(double db);

        /// <summary>
        /// 飽和防止機能の設定状態を設定する。
        /// </summary>
        /// <param name="autoSaturateAdjust">飽和防止機能の設定状態</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetAutoSaturateAdjust(bool autoSaturateAdjust);

        /// <summary>
        ///  カメラの自動露光のON/OFFを指定する。
        /// </summary>
        /// <param name="enabled">カメラの自動露光のON/OFF</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCameraAutoExposureEnabled(bool enabled);

        /// <summary>
        /// カメラのエッジエンハンスのON/OFFを設定する。
        /// </summary>
        /// <param name="enabled">カメラのエッジエンハンスのON/OFF</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCameraEdgeEnhancementEnabled(bool enabled);

        /// <summary>
        /// カメラのエッジエンハンスの強さを設定する。
        /// </summary>
        /// <param name="strength">カメラのエッジエンハンスの強さ</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCameraEdgeEnhancementStrength(double strength);

        /// <summary>
        /// レーザーのエッジエンハンスを指定する。
        /// </summary>
        /// <param name="laserEdgeEnhancementProxy">レーザーのエッジエンハンス</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetLaserEdgeEnhancement(LaserEdgeEnhancementProxy laserEdgeEnhancementProxy);

        /// <summary>
        ///  HDRを指定する。
        /// </summary>
        /// <param name="hdrEnabled">HDRの有効無効</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetHdrEnabled(bool hdrEnabled);

        /// <summary>
        ///  画像の粗さを指定する。
        /// </summary>
        /// <param name="fineModeEnabled">画像の粗さ</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetFineModeEnabled(bool fineModeEnabled);

        /// <summary>
        ///  計測範囲自動設定フラグを指定する。
        /// </summary>
        /// <param name="autoZRangeEnabled">計測範囲自動設定フラグ</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetAutoZRangeEnabled(bool autoZRangeEnabled);

        /// <summary>
        /// カラー補正計測の設定状態を指定する。
        /// </summary>
        /// <param name="colorPeakEnabled">カラー補正計測の設定状態</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetColorPeakEnabled(bool colorPeakEnabled);

        /// <summary>
        ///  レーザー画像フィルタの設定状態を指定する。
        /// </summary>
        /// <param name="laserImageFilterParameterProxy">レーザー画像フィルタの設定状態</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetLaserImageFilterParameter(LaserImageFilterParameterProxy laserImageFilterParameterProxy);

        /// <summary>
        ///  照明情報を指定する。
        /// </summary>
        /// <param name="lightParameterProxy">照明情報</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetLightParameter(LightParameterProxy lightParameterProxy);

        /// <summary>
        ///  XYステージ位置を移動する。
        /// </summary>
        /// <param name="position">XYステージ位置情報</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result MoveXyStagePosition(XyStagePositionProxy position);

        /// <summary>
        ///  Zステージ距離を移動する。
        /// </summary>
        /// <param name="distance">Zステージ距離</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result MoveZStageRelative(int distance);

        /// <summary>
        ///  Zステージ絶対位置を移動する
        /// </summary>
        /// <param name="position">Zステージ絶対位置</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result MoveZStageAbsolute(int position);

        /// <summary>
        ///  ソフトを終了する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result TerminateApplication();

        /// <summary>
        ///  カメラオートフォーカスを実行する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteCameraAutoFocus();

        /// <summary>
        /// レーザーオートフォーカスを実行する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteLaserAutoFocus();

        /// <summary>
        ///  計測を実行する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteScan();

        /// <summary>
        ///  分光膜厚測定を開始する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteSpectrumFilmThicknessScan();

        /// <summary>
        /// ステッチングを実行する。
        /// </summary>
        /// <param name="stitchedFileName">ステッチされたプロファイルの保存先パス</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteStitching(string stitchedFileName);

        /// <summary>
        ///  レンジ設定を実行する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteLaserAutoRangeSetting();

        /// <summary>
        ///  オートゲインを実行する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteLaserAutoGain();

        /// <summary>
        /// 干渉計測用のオートゲインを実行する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteInterferometryAutoGain();

        /// <summary>
        ///  各処理のコマンドを中止する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result Cancel();

        /// <summary>
        /// 直前に起きたエラーがあるかを返す。
        /// </summary>
        /// <param name="value">直前に起きたエラーがあるか</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result HasLastError(out bool value);

        /// <summary>
        ///  直前に起きたエラーの種類を返す。
        /// </summary>
        /// <param name="value">直前に起きたエラーの種類</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLastError(out ErrorCode value);

        /// <summary>
        /// ティーチング解析を実施します.
        /// </summary>
        /// <param name="scanResultFolderPath">計測結果フォルダパス</param>
        /// <param name="templateFilePaths">テンプレートファイルパス</param>
        /// <param name="excelFileFormatEnabled">Excel形式/CSV形式</param>
        /// <param name="excelFilePath">Excelファイル名フルパス</param>
        /// <param name="outputImage">画像ファイル出力/画像ファイル出力なし</param>
        /// <param name="outputProfileToCsv">プロファイル情報をCSV出力する/プロファイル情報をCSV出力しない</param>
        /// <returns></returns>
        [OperationContract(Name = "ExecuteTeachingAnalysisOld")]
        VK_Result ExecuteTeachingAnalysisOld(
            string scanResultFolderPath,
            string[] templateFilePaths,
            bool excelFileFormatEnabled,
            string excelFilePath,
            bool downDirection,
            bool outputImage,
            bool outputProfileToCsv);

        /// <summary>
        /// ティーチング解析を実施します.
        /// </summary>
        /// <param name="scanResultFolderPath">計測結果フォルダパス</param>
        /// <param name="templateFilePaths">テンプレートファイルパス</param>
        /// <param name="excelFileFormatEnabled">Excel形式/CSV形式</param>
        /// <param name="excelFilePath">Excelファイル名フルパス</param>
        /// <param name="outputImage">画像ファイル出力/画像ファイル出力なし</param>
        /// <param name="outputProfileToCsv">プロファイル情報をCSV出力する/プロファイル情報をCSV出力しない</param>
        /// <param name="language">解析結果の出力にどの言語を使うか。</param>
        /// <returns></returns>
        [OperationContract(Name = "ExecuteTeachingAnalysis")]
        VK_Result ExecuteTeachingAnalysis(
            string scanResultFolderPath,
            string[] templateFilePaths,
            bool excelFileFormatEnabled,
            string excelFilePath,
            bool downDirection,
            bool outputImage,
            bool outputProfileToCsv,
            string language);

        /// <summary>
        /// ティーチング解析をしてCSVに出力する。
        /// </summary>
        /// <param name="scanResultFolderPath">計測結果フォルダパス</param>
        /// <param name="templateFilePaths">テンプレートファイルパス</param>
        /// <param name="outputProfileToCsv">プロファイル情報をCSV出力する/プロファイル情報をCSV出力しない</param>
        /// <param name="language">解析結果の出力にどの言語を使うか。</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result ExecuteTeachingAnalysisToCsv(
            string scanResultFolderPath,
            string[] templateFilePaths,
            bool outputProfileToCsv,
            string language
        );

        /// <summary>
        /// カメラライブを開始する
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result StartCameraLive();

        /// <summary>
        /// レーザーライブを開始する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result StartLaserLive();

        /// <summary>
        /// 計測範囲上限を現在のレンズ位置で設定する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCurrentLensPositionAsUpper();

        /// <summary>
        /// 計測範囲下限を現在のレンズ位置で設定する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCurrentLensPositionAsLower();

        /// <summary>
        /// XYステージを停止する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result StopXyStage();

        /// <summary>
        /// XYステージを原点に移動する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result MoveXyStageToOrigin();

        /// <summary>
        /// Zステージを原点に移動する。
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result MoveZStageToOrigin();

        /// <summary>
        /// VKの動作モードを取得する。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetScanMode(out ScanMode value);

        /// <summary>
        /// VKの動作モードを設定する。
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetScanMode(ScanMode mode);

        /// <summary>
        /// Get whether to preserve the current camera image when performing a line scan.
        /// </summary>
        /// <param name="value">Takes Boolean value. Takes true when image is preserved.</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetPreserveCameraImageOnLineScan(out bool value);

        /// <summary>
        /// Gets the number of times you can average data when you do a Line scan in 3 point measurement.
        /// </summary>
        /// <param name="value">Get the number of times you can average data.</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetAverageTimes(out AverageTimes value);

        /// <summary>
        /// Sets whether to preserve the current camera image when performing a line scan.
        /// </summary>
        /// <param name="enabled">Take true when the image is preserved</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetPreserveCameraImageOnLineScan(bool enabled);

        /// <summary>
        /// Sets the number of times you can average data when performing line scan in 3 point measurement.
        /// </summary>
        /// <param name="count">Sets the number of averaging times</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetAverageTimes(AverageTimes count);

        /// <summary>
        /// 2D画像合成の画像を取得する。
        /// </summary>
        /// <param name="bitmap">取得した画像</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result Get2DFocusSynthesisImage(out Bitmap bitmap);

        /// <summary>
        /// HDRスナップショットで得た画像を取得する。
        /// </summary>
        /// <param name="bitmap">取得した画像</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetHdrSnapshotImage(out Bitmap bitmap);

        /// <summary>
        /// 平面角推定の結果を取得する。
        /// </summary>
        /// <param name="angle">取得した結果</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetPlaneAngle(out PlaneAngleResultProxy angle);

        /// <summary>
        /// 分光膜厚測定の結果を取得する。
        /// </summary>
        /// <param name="result">取得した結果</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSpectrumFilmThicknessResult(out SpectrumFilmThicknessResultProxy result);

        /// <summary>
        /// カラーパレットを設定する。
        /// </summary>
        /// <param name="index">カラーパレット番号</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetHeightColorPalette(int index);

        /// <summary>
        /// カメラのノイズを高さ情報ゼロにする機能を設定する。
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetNoiseToHeightZeroFilterForCameraEnabled(bool enabled);

        /// <summary>
        /// カメラのノイズを高さ情報ゼロにする機能の有効無効を取得する。
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetNoiseToHeightZeroFilterForCameraEnabled(out bool enabled);

        /// <summary>
        /// レーザーのノイズを高さ情報ゼロにする機能を設定する。
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetNoiseToHeightZeroFilterForLaserEnabled(bool enabled);

        /// <summary>
        /// レーザーのノイズを高さ情報ゼロにする機能の有効無効を取得する。
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetNoiseToHeightZeroFilterForLaserEnabled(out bool enabled);

        /// <summary>
        /// 干渉計測モードにノイズ除去機能の機能を設定する。
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetNoiseToHeightZeroFilterForInterferometryEnabled(bool enabled);

        /// <summary>
        /// 干渉計測モードにノイズ除去機能の機能の有効無効を取得する。
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetNoiseToHeightZeroFilterForInterferometryEnabled(out bool enabled);

        /// <summary>
        /// ステッチングの有効無効を設定する。
        /// </summary>
        /// <param name="enabled">有効無効</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetStitchingEnabled(bool enabled);

        /// <summary>
        /// ステッチングの有効無効を取得する。
        /// </summary>
        /// <param name="enabled">有効無効</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetStitchingEnabled(out bool enabled);

        /// <summary>
        /// ステッチング位置を設定する。
        /// </summary>
        /// <param name="position">位置</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetStitchingPosition(XyStagePositionProxy position);

        /// <summary>
        /// ステッチング位置を取得する。
        /// </summary>
        /// <param name="position">位置</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetStitchingPosition(out XyStagePositionProxy position);

        /// <summary>
        /// XY軸を往復補正する機能の残有効無効を設定する。
        /// </summary>
        /// <param name="enabled">有効無効</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetCorrectReciprocating(bool enabled);

        /// <summary>
        /// XY軸を往復補正する機能の残有効無効を取得する。
        /// </summary>
        /// <param name="enabled">有効無効</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetCorrectReciprocating(out bool enabled);

        /// <summary>
        /// XYステージバックラッシュ改善機能の有効無効を設定する。
        /// </summary>
        /// <param name="value">有効無効</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetXyStageCorrectionEnabled(bool value);

        /// <summary>
        /// XYステージバックラッシュ改善機能の有効無効を取得する。
        /// </summary>
        /// <param name="value">有効無効</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetXyStageCorrectionEnabled(out bool value);

        /// <summary>
        /// 重ね書き画像を設定する。
        /// </summary>
        /// <param name="image">画像</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetOverlay(Bitmap image);

        /// <summary>
        /// 現在表示されているライブ画像のサイズを取得する。
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetCurrentLiveImageSize(out Size size);

        /// <summary>
        /// 重ね書きをクリアする
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        VK_Result ClearOverlay();

        /// <summary>
        /// 画像一画素あたりが長さ何マイクロメートルかを取得する。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetLengthPerPixelInMicroMeter(out double value);

        /// <summary>
        /// スペクトル膜層名のリストを取得する。複数指定の必要性により配列を返す。
        /// </summary>
        /// <param name="layers">スペクトル膜層名リスト</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSpectralLayerList(out string[] layers);

        /// <summary>
        /// スペクトル膜層を取得する。
        /// </summary>
        /// <param name="layer">スペクトル膜層</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSpectralLayer(out string layer);

        /// <summary>
        /// スペクトル基盤材質を取得する。
        /// </summary>
        /// <param name="baseMaterial">スペクトル基盤材質</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result GetSpectralBaseMaterial(out string baseMaterial);

        /// <summary>
        /// スペクトル膜層を設定する。
        /// </summary>
        /// <param name="layer">スペクトル膜層</param>
        /// <param name="baseMaterial">スペクトル基盤材質</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result SetSpectralLayer(string layer, string baseMaterial);

        /// <summary>
        /// Convert to height data for interferometry
        /// </summary>
        /// <param name="measuredImage">all measured image data needed</param>
        /// <param name="convertedImage">height converted image data</param>
        /// <returns></returns>
        [OperationContract]
        VK_Result ConvertForInterferometry(Bitmap measuredImage, out Bitmap convertedImage);
    }
}
