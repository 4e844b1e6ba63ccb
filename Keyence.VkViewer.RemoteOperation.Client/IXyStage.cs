using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Provides xy stage API methods.
    /// </summary>
    public interface IXyStage
    {
        /// <summary>
        /// Gets an XyStage existance.
        /// </summary>
        VK_Result GetXyStageExists(out bool value);

        /// <summary>
        /// Gets a xy stage position in micro meter.
        /// </summary>
        VK_Result GetXyStagePosition(out XyStagePosition position);

        /// <summary>
        /// Moves the XyStage to a position.
        /// </summary>
        /// <param name="position">A position in micro meter.</param>
        VK_Result MoveXyStagePosition(XyStagePosition position);

        /// <summary>
        /// Gets a xy stage is moving.
        /// </summary>
        VK_Result GetXyStageIsMoving(out bool value);
        
        /// <summary>
        /// Gets a xy stage stroke in micro meter.
        /// </summary>
        VK_Result GetXyStageStroke(out XyStageStroke stroke);

        /// <summary>
        /// Gets a xy stage speed in micro meter.
        /// </summary>
        VK_Result GetXyStageSpeed(out XyStageSpeed speed);

        /// <summary>
        /// Stops the move of the XyStage.
        /// </summary>
        VK_Result StopXyStage();

        /// <summary>
        /// Returns the XyStage to its origin point.
        /// </summary>
        VK_Result MoveXyStageToOrigin();

        /// <summary>
        /// Sets a xy stage speed in micro meter.
        /// </summary>
        VK_Result SetXyStageSpeed(XyStageSpeed speed);

        /// <summary>
        /// Gets a length per pulse in micro meter.
        /// </summary>
        VK_Result GetLengthPerPulse(out double length);

        /// <summary>
        /// 座標補正の指定
        /// </summary>
        VK_Result SetXyStageCorrectionEnabled(bool enabled);

        /// <summary>
        /// 座標補正の取得
        /// </summary>
        VK_Result GetXyStageCorrectionEnabled(out bool enabled);
    }
}
