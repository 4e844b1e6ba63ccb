namespace Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface
{
    using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

    /// <summary>
    /// XY stage operations. Call GetXyStageExists first, because a unit may have no XY stage.
    /// </summary>
    public interface IXyStageControlService
    {
        bool GetXyStageExists();

        /// <summary>
        /// XYステージの現在位置を取得します。
        /// </summary>
        /// <returns>XYステージの座標</returns>
        XyStagePositionProxy GetXyStagePosition();

        /// <summary>
        /// XYステージを絶対座標で移動させます。
        /// </summary>
        /// <remarks>
        /// XYステージが移動するまで制御を返しません。
        /// </remarks>
        /// <param name="xyStagePositionProxy">移動先XYステージ位置情報</param>
        void MoveXyStagePosition(XyStagePositionProxy xyStagePositionProxy);
        /// <summary>
        /// Use this for polling; StopXyStage interrupts a move that is still in progress.
        /// </summary>
        bool GetXyStageIsMoving();
        void StopXyStage();
        /// <summary>
        /// Moves the stage back to its origin; the remarks do not say whether the call waits for
        /// the move to finish.
        /// </summary>
        void MoveXyStageToOrigin();

        /// <summary>
        /// XYステージの座標移動領域を取得します。
        /// </summary>
        /// <returns>XYステージの座標領域</returns>
        XyStageStrokeProxy GetXyStageStroke();

        /// <summary>
        /// XYステージの移動速度を取得します。
        /// </summary>
        /// <returns>XYステージの移動速度</returns>
        XyStageSpeedProxy GetXyStageSpeed();

        /// <summary>
        /// XYステージの移動速度を設定します。
        /// </summary>
        /// <param name="xyStageSpeedProxy">設定するXYステージの移動速度</param>
        void SetXyStageSpeed(XyStageSpeedProxy xyStageSpeedProxy);

        /// <summary>
        /// XYステージの1パルスの長さをマイクロメートル単位で返します
        /// </summary>
        /// <returns>XYステージパルスの長さ</returns>
        double GetLengthPerPulse();

        /// <summary>
        /// XYステージ精度補正の適用状態を設定します
        /// </summary>
        /// <param name="enabled">XYステージ精度補正を適用する場合は true、それ以外は false</param>
        void SetXyStageCorrectionEnabled(bool enabled);

        /// <summary>
        /// XYステージ精度補正の適用状態を取得します
        /// </summary>
        /// <returns>XYステージ精度補正が適用されている場合は true、それ以外は false</returns>
        bool GetXyStageCorrectionEnabled();
    }
}
