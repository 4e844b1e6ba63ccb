/*
 * Holds the client-side measurement settings in four settable properties (WdrIsApplied, WdrGain,
 * WdrLaserNdFilter, AppliedRpdPreference). Equality is defined over exactly those four, so two
 * separately built instances are equal when all four match.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// 測定パラメータを表すクラス(Remote Operation Client用)
    /// </summary>
    public class MeasurementParameter : IMeasurementParameter
    {
        /// <summary>
        /// 同じMeasurementParameterであるか
        /// </summary>
        /// <param name="other">比較対象のMeasurementParameter</param>
        /// <returns>同じであればTrue</returns>
        public override bool Equals(object other)
        {
            // A null argument is never equal, and it is rejected before the type test, which would
            // throw when calling GetType on null.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Requiring the exact runtime type means a derived instance never equals a base
            // instance, and it makes the cast below safe.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            var theOther = (MeasurementParameter)other;

            // Properties are compared in declaration order, and the first mismatch returns false
            // without checking the rest.
            if (WdrIsApplied.Equals(theOther.WdrIsApplied) == false)
            {
                return false;
            }

            if (WdrGain.Equals(theOther.WdrGain) == false)
            {
                return false;
            }

            if (WdrLaserNdFilter.Equals(theOther.WdrLaserNdFilter) == false)
            {
                return false;
            }

            if (AppliedRpdPreference.Equals(theOther.AppliedRpdPreference) == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ハッシュコードを返します
        /// </summary>
        /// <returns>ハッシュコード</returns>
        public override int GetHashCode()
        {
            // Returning the same value for every instance guarantees that equal instances have
            // equal hash codes, as Equals requires.
            return 0;
        }

        /// <summary>
        /// ワイドレンジの有効化の状態
        /// </summary>
        public bool WdrIsApplied { get; set; }

        /// <summary>
        /// ワイドレンジゲイン
        /// </summary>
        public int WdrGain { get; set; }

        /// <summary>
        /// ワイドレンジ時のレーザNDフィルタの状態
        /// </summary>
        public LaserNdFilter WdrLaserNdFilter { get; set; }

        /// <summary>
        /// 現在適用されているRPD Preference
        /// </summary>
        public AppliedRpdPreference AppliedRpdPreference { get; set; }
    }
}
