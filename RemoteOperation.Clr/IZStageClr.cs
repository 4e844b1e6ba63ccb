using Keyence.VkViewer.RemoteOperation.Client;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IZStage"/>.
    /// </summary>
    public partial interface IZStageClr
    {
        /// <summary>
        /// Initialize.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        CVK_RESULT Initialize();

        /// <summary>
        /// Recover.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        CVK_RESULT Recover();

        /// <summary>
        /// MoveOrigin.
        /// </summary>
        /// <returns>CVK_RESULT.</returns>
        CVK_RESULT MoveOrigin();

        /// <summary>
        /// MovePosition.
        /// </summary>
        /// <param name="z">Z.</param>
        /// <returns>CVK_RESULT.</returns>
        CVK_RESULT MovePosition(double z);

        /// <summary>
        /// GetPosition.
        /// </summary>
        /// <param name="z">Z.</param>
        /// <returns>CVK_RESULT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1021:Avoid out parameters", Justification = "CLR/CLI mixture wrapper designed in this way.")]
        CVK_RESULT GetPosition(out double z);
    }
}
