using Keyence.VkViewer.RemoteOperation.Communication.Interface;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Provides Z stage API methods.
    /// </summary>
    public interface IZStage
    {
        /// <summary>
        /// Gets a Z stage position in nano meter.
        /// </summary>
        VK_Result GetZStagePosition(out int value);

        /// <summary>
        /// Moves the Z stage relatively.
        /// </summary>
        /// <param name="distance">A move distance in nanometer.</param>
        VK_Result MoveZStageRelative(int distance);

        /// <summary>
        /// Moves the Z stage to the position.
        /// </summary>
        /// <param name="position">A position in nanometer.</param>
        VK_Result MoveZStageAbsolute(int position);

        /// <summary>
        /// Moves the Z stage to the origin.
        /// </summary>
        VK_Result MoveZStageToOrigin();
    }
}
