using Keyence.VkViewer.RemoteOperation.Communication;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using System.Drawing.Imaging;

namespace RemoteOperation.Clr
{
    /// <summary>
    /// .net wrapper for <see cref="RemoteOperation.Client.IMeasuredDataControl"/>.
    /// </summary>
    public partial class MeasuredDataControlClr
    {
        #region properties

        /// <summary>
        /// Get bitmap data width.
        /// </summary>
        public ulong bmpWidth => (ulong)ReadLayerSizeTInternal(0, ReadBmpWidth);

        /// <summary>
        /// Get bitmap data height.
        /// </summary>
        public ulong bmpHeight => (ulong)ReadLayerSizeTInternal(0, ReadBmpHeight);

        /// <summary>
        /// Get layer count.
        /// </summary>
        public int layerCount => (int)ReadLayerSizeTInternal(0, ReadLayerCount);

        /// <summary>
        /// Get name specified when saving the measurement data.
        /// </summary>
        public string userCommentText => ReadWStringInternal(ReadUserCommentText);

        /// <summary>
        /// リアルタイム観察モード コメント(レンズティップ情報).
        /// </summary>
        public string LensModeComment => ReadWStringInternal(ReadLensModeComment);

        /// <summary>
        /// Get the date and time string when the measurement started. YYYY/MM/DD HH:mm:ss.
        /// </summary>
        public string executeTime => ReadWStringInternal(ReadExecuteTime);

        /// <summary>
        /// Get measurement range X[nm].
        /// </summary>
        public int scanRangeX => (int)ReadLayerSizeTInternal(0, ReadScanRangeX);

        /// <summary>
        /// Get measurement range Y[nm].
        /// </summary>
        public int scanRangeY => (int)ReadLayerSizeTInternal(0, ReadScanRangeY);

        /// <summary>
        /// Get measurement range Z[nm].
        /// </summary>
        public int scanRangeZ => (int)ReadLayerSizeTInternal(0, ReadScanRangeZ);

        /// <summary>
        /// Get cut line count X.
        /// </summary>
        public int cutLineCountX => (int)ReadLayerSizeTInternal(0, ReadCutLineCountX);

        /// <summary>
        /// Get cut line count Y.
        /// </summary>
        public int cutLineCountY => (int)ReadLayerSizeTInternal(0, ReadCutLineCountY);

        /// <summary>
        /// Get pitch of Z axis[nm].
        /// </summary>
        public int pitchZ => (int)ReadLayerSizeTInternal(0, ReadPitchZ);

        /// <summary>
        /// Get directory path which attached when saving file. "DataPath + observation day" characters. (EVM3D or EVM2D attached)
        /// </summary>
        public string directoryPath => ReadWStringInternal(ReadDirectoryPath);

        /// <summary>
        /// Get CaliperEX defectdetection File Path.
        /// </summary>
        public string caliperDefPath => ReadWStringInternal(ReadCaliperDefPath);

        /// <summary>
        /// Get generating connecting data Absence[0:Nearest 1:Linear].
        /// </summary>
        public int interpolationMethod => (int)ReadLayerSizeTInternal(0, ReadInterpolationMethod);

        /// <summary>
        /// Get File path name.
        /// </summary>
        public string filePath => ReadWStringInternal(ReadFilePath);

        #endregion
    }
}
