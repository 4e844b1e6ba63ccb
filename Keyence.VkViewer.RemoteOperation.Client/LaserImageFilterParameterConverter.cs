/*
 * Converts laser image filter settings between the client-side LaserImageFilterParameter and
 * LaserImageFilterParameterProxy. The four values are copied member for member under the same
 * names, using extension methods.
 */
using System.Diagnostics.CodeAnalysis;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// <see cref="ILaserImageFilterParameter" /> オブジェクトの変換を行うメソッドを提供するクラス
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "初期化順序のため")]
    public static class LaserImageFilterParameterConverter
    {
        /// <summary>
        /// <see cref="LaserImageFilterParameterProxy"/> オブジェクトをクライアント向けに変換する
        /// </summary>
        /// <param name="source">変換元オブジェクト</param>
        /// <returns>目的のクライアント向けオブジェクト</returns>
        public static LaserImageFilterParameter ToClient(this LaserImageFilterParameterProxy source)
        {
            // ToClient always builds the concrete LaserImageFilterParameter. A new instance is
            // created on each call.
            return new LaserImageFilterParameter()
            {
                ColorOrder = source.ColorOrder,
                Gamma = source.Gamma,
                Offset = source.Offset,
                SaturationDisplay = source.SaturationDisplay,
            };
        }

        /// <summary>
        /// <see cref="ILaserImageFilterParameter"/> オブジェクトを通信向けに変換する
        /// </summary>
        /// <param name="source">変換元オブジェクト</param>
        /// <returns>目的の通信向けオブジェクト</returns>
        public static LaserImageFilterParameterProxy ToProxy(this ILaserImageFilterParameter source)
        {
            // ToProxy accepts any ILaserImageFilterParameter implementation, not just
            // LaserImageFilterParameter, and reads only the four interface values. This class is
            // public, unlike the edge enhancement converter.
            return new LaserImageFilterParameterProxy()
            {
                ColorOrder = source.ColorOrder,
                Gamma = source.Gamma,
                Offset = source.Offset,
                SaturationDisplay = source.SaturationDisplay,
            };
        }
    }
}
