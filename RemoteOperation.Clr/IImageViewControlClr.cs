using System.Drawing;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// IImageView.
    /// </summary>
    public interface IImageViewControlClr
    {
        /// <summary>
        /// CaptureScreen.
        /// </summary>
        /// <param name="bitmap">Captured screen image.</param>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1021:Avoid out parameters", Justification = "CLR/CLI mixture wrapper designed in this way.")]
        CVK_RESULT CaptureScreen(out Bitmap bitmap);

        /// <summary>
        /// SetLayoutMode.
        /// </summary>
        /// <param name="mode"> <see cref="ImageViewMode"/>.</param>
        /// <returns><see cref="CVK_RESULT"/>.</returns>
        CVK_RESULT SetLayoutMode(ImageViewMode mode);
    }
}
