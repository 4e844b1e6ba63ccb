/*
 * Declares how a client pulls a measurement's results from the remote instrument. Images come back
 * as System.Drawing Bitmaps, raw values as flat arrays whose dimensions come from separate size
 * calls, and results can also be saved to files. Every member returns a VK_Result.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using System.Drawing;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public interface IMeasuredDataControl
    {
        VK_Result GetMeasurementResultParameter(out MeasurementParameter value);

        #region Get array.
        VK_Result GetDataSize(out Size value);

        VK_Result GetLaserColorBitmap(out Bitmap value);

        VK_Result GetLaserBitmap(out Bitmap value);

        VK_Result GetHeightBitmap(out Bitmap value);

        VK_Result GetColorBitmap(out Bitmap value);

        VK_Result GetCDicBitmap(out Bitmap value);

        /// <summary>
        /// The light and height arrays are flat and chosen by layer, so they carry no width or
        /// height. GetDataSize in this group is the call that supplies the dimensions.
        /// </summary>
        VK_Result GetLightData(int layer, out ushort[] value);

        VK_Result GetHeightData(int layer, out int[] value);
        #endregion

        #region ThickLayer
        /// <summary>
        /// Thickness data has its own size calls, separate from GetDataSize, for the light and
        /// height arrays.
        /// </summary>
        VK_Result GetThicknessLightDataSize(out Size value);

        VK_Result GetThicknessLightData(out ushort[] value);

        VK_Result GetThicknessHeightDataSize(out Size value);

        VK_Result GetThicknessHeightData(out int[] value);

        VK_Result GetZeroHeight(out int value);
        #endregion

        #region Save measured data file.
        /// <summary>
        /// There are three file formats, each written from a file name, with success reported only
        /// through VK_Result.
        /// </summary>
        VK_Result SaveAsVk4(string fileName);

        VK_Result SaveAsVk6(string fileName);

        VK_Result SaveAsVk7(string fileName);
        #endregion

        VK_Result Get2DFocusSynthesisImage(out Bitmap value);

        VK_Result GetHdrSnapshotImage(out Bitmap value);

        VK_Result GetPlaneAngle(out PlaneAngleResult angle);

        VK_Result GetSpectrumFilmThicknessResult(out SpectrumFilmThicknessResult result);

        VK_Result SetHeightColorPalette(int index);

        VK_Result GetLengthPerPixelInMicroMeter(out double value);
    }
}
