using Keyence.VkViewer.RemoteOperation.Communication;

namespace RemoteOperation.Clr
{
    #region enum types

    #region common
    /// <summary>
    /// CVK_RESULT.
    /// </summary>
    public enum CVK_RESULT
    {
        /// <summary>
        /// NG.
        /// </summary>
        RESULT_NG = -1,

        /// <summary>
        /// OK.
        /// </summary>
        RESULT_OK
    }

    /// <summary>
    /// Result codes of the wrappers, numbered as <see cref="CVK_RESULT"/>.
    /// </summary>
    public enum _RESULT
    {
        /// <summary>
        /// NG.
        /// </summary>
        RESULT_NG = -1,

        /// <summary>
        /// OK.
        /// </summary>
        RESULT_OK = 0
    }
    #endregion

    #region async operation
    /// <summary>
    /// Progress of an asynchronous operation.
    /// </summary>
    public enum Progress
    {
        /// <summary>
        /// Not started.
        /// </summary>
        _Progress_NotRunning,

        /// <summary>
        /// Running.
        /// </summary>
        _Progress_Running,

        /// <summary>
        /// Finished.
        /// </summary>
        _Progress_Completed,

        /// <summary>
        /// Failed or canceled.
        /// </summary>
        _Progress_Failed
    }

    /// <summary>
    /// Asynchronous operation whose progress is read.
    /// </summary>
    public enum PROGRESS_TYPE
    {
        /// <summary>
        /// StartMeasureAndCompare.
        /// </summary>
        PROGRESS_TYPE_MEASURE_AND_COMPARE,

        /// <summary>
        /// StartAutofocus.
        /// </summary>
        PROGRESS_TYPE_AUTOFOCUS,

        /// <summary>
        /// StartFocus.
        /// </summary>
        PROGRESS_TYPE_FOCUS,

        /// <summary>
        /// StartAutoTune.
        /// </summary>
        PROGRESS_TYPE_AUTOTUNE,

        /// <summary>
        /// StartAutoLight.
        /// </summary>
        PROGRESS_TYPE_AUTOLIGHT
    }
    #endregion

    #region lens
    /// <summary>
    /// Color mode of the lens image.
    /// </summary>
    public enum LensColorMode
    {
        /// <summary>
        /// Color.
        /// </summary>
        _LensColorMode_Color,

        /// <summary>
        /// Monochrome.
        /// </summary>
        _LensColorMode_Monochrome
    }

    /// <summary>
    /// Lens mode.
    /// </summary>
    public enum LensMode
    {
        /// <summary>
        /// Standard.
        /// </summary>
        _LensMode_Standard,

        /// <summary>
        /// Real-time observation.
        /// </summary>
        _LensMode_RealTime
    }

    /// <summary>
    /// Mounting (shooting) direction of the lens.
    /// </summary>
    public enum MountingDirection
    {
        /// <summary>
        /// Looking down at the sample.
        /// </summary>
        _MountingDirection_Downward,

        /// <summary>
        /// Looking up at the sample.
        /// </summary>
        _MountingDirection_Upward
    }
    #endregion

    #region image view
    /// <summary>
    /// Layout of the image view.
    /// </summary>
    public enum ImageViewMode
    {
        /// <summary>
        /// One view.
        /// </summary>
        _ImageViewMode_Single,

        /// <summary>
        /// Two views side by side.
        /// </summary>
        _ImageViewMode_Dual,

        /// <summary>
        /// Four views, two by two.
        /// </summary>
        _ImageViewMode_Quad
    }
    #endregion
    #endregion
}
