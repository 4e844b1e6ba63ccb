/*
 * Converts the four measurement settings between the communication-layer MeasurementParameterProxy
 * and the client MeasurementParameter, with one extension method for each direction. Each call
 * builds a new object and assigns the properties one by one.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// MeasurementParameterProxyとMeasurementParameterとの変換クラス
    /// </summary>
    public static class MeasurementParameterConverter
    {
        /// <summary>
        /// MeasurementParameterProxyをClient用のMeasurementParameterに変換する
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換したインスタンス</returns>
        public static MeasurementParameter ToClient(this MeasurementParameterProxy source)
        {
            // A property added to both types must be added here and in ToProxy, or it is left at
            // its default after conversion.
            return new MeasurementParameter()
            {
                WdrIsApplied          = source.WdrIsApplied,
                WdrGain               = source.WdrGain,
                WdrLaserNdFilter      = source.WdrLaserNdFilter,
                AppliedRpdPreference  = source.AppliedRpdPreference
            };
        }

        /// <summary>
        /// Client用のMeasurementParameterをProxy用のMeasurementParameterProxyに変換する
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換したインスタンス</returns>
        public static MeasurementParameterProxy ToProxy(this IMeasurementParameter source)
        {
            // Takes any IMeasurementParameter, not just the client class, and only reads its
            // getters. A null source throws NullReferenceException on the first property read.
            return new MeasurementParameterProxy()
            {
                WdrIsApplied         = source.WdrIsApplied,
                WdrGain              = source.WdrGain,
                WdrLaserNdFilter     = source.WdrLaserNdFilter,
                AppliedRpdPreference = source.AppliedRpdPreference
            };
        }
    }
}
