/*
 * Copies the three edge enhancement settings between the client-side LaserEdgeEnhancement and the
 * LaserEdgeEnhancementProxy, using extension methods. Only the filter type is renamed: it is Type
 * on the client and LinearFilterType on the proxy.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// <see cref="LaserEdgeEnhancement" /> オブジェクトの変換を行うメソッドを提供するクラス
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "初期化順序のため")]
    internal static class LaserEdgeEnhancementConverter
    {
        /// <summary>
        /// <see cref="LaserEdgeEnhancementProxy"/> オブジェクトをクライアント向けに変換する
        /// </summary>
        /// <param name="source">変換元オブジェクト</param>
        /// <returns>目的のクライアント向けオブジェクト</returns>
        public static LaserEdgeEnhancement ToClient(this LaserEdgeEnhancementProxy source)
        {
            // A new object is built on each call, so changing the result leaves source untouched.
            // A null source throws NullReferenceException when its first property is read.
            return new LaserEdgeEnhancement()
            {
                Type = source.LinearFilterType,
                Direction = source.Direction,
                Intensity = source.Intensity,
            };
        }

        /// <summary>
        /// <see cref="LaserEdgeEnhancement"/> オブジェクトを通信向けに変換する
        /// </summary>
        /// <param name="source">変換元オブジェクト</param>
        /// <returns>目的の通信向けオブジェクト</returns>
        public static LaserEdgeEnhancementProxy ToProxy(this LaserEdgeEnhancement source)
        {
            // The class is internal, so these conversions are callable only from within this
            // assembly.
            return new LaserEdgeEnhancementProxy()
            {
                LinearFilterType = source.Type,
                Direction = source.Direction,
                Intensity = source.Intensity,
            };
        }
    }
}
