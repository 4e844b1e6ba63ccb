/*
 * Builds the client SpectrumFilmThicknessResult from its proxy, passing the four graph arrays and
 * the two scalars straight through.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public static class SpectrumFilmThicknessResultConverter
    {
        /// <summary>
        /// Convert the Client side message format.
        /// </summary>
        /// <param name="source">ToClient format</param>
        /// <returns>SpectrumFilmThicknessResult</returns>
        public static SpectrumFilmThicknessResult ToClient(this SpectrumFilmThicknessResultProxy source)
        {
            // Cloning gives the result its own bitmap, so disposing the proxy afterwards leaves it
            // intact; the arrays stay shared with the proxy.
            return new SpectrumFilmThicknessResult(
                (System.Drawing.Bitmap) source.ColorBitmap.Clone(),
                source.MeasureGraphWaveLength,
                source.MeasureGraphReflectance,
                source.TheoreticalGraphWaveLength,
                source.TheoreticalGraphReflectance,
                source.Thickness,
                source.FitRate);
        }
    }
}
