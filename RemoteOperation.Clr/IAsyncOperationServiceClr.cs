using System;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// IAsyncOperationService.
    /// </summary>
    public interface IAsyncOperationServiceClr
    {
        /// <summary>
        /// StartMeasureAndCompare.
        /// </summary>
        /// <param name="useProgram">Use compare program when true.</param>
        /// <param name="compareProgramPath">Compare program path.</param>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        CVK_RESULT StartMeasureAndCompare(bool useProgram, string compareProgramPath);

        /// <summary>
        /// StartAutofocus.
        /// </summary>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        CVK_RESULT StartAutofocus();

        /// <summary>
        /// StartFocus.
        /// </summary>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        CVK_RESULT StartFocus();

        /// <summary>
        /// StartAutoTune.
        /// </summary>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        CVK_RESULT StartAutoTune();

        /// <summary>
        /// StartAutoLight.
        /// </summary>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        CVK_RESULT StartAutoLight();

        /// <summary>
        /// GetAsyncResult.
        /// </summary>
        /// <param name="type"><see cref="PROGRESS_TYPE"/>.</param>
        /// <param name="data">Data table in json format.</param>
        /// <param name="errorString">Error message.</param>
        /// <returns><see cref="Progress"/>.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1021:Avoid out parameters", Justification = "CLR/CLI mixture wrapper designed in this way.")]
        Progress GetAsyncResult(PROGRESS_TYPE type, out string data, out string errorString);

        /// <summary>
        /// CancelAsyncOperation.
        /// </summary>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        CVK_RESULT CancelAsyncOperation();
    }
}
