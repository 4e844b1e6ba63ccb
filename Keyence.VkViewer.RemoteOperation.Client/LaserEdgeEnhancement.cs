/*
 * Holds three laser edge enhancement settings as mutable properties: the linear filter type, the
 * direction and the intensity. Value equality compares all three of them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// レーザーエッジ強調パラメータークラス
    /// </summary>
    public class LaserEdgeEnhancement : ILaserEdgeEnhancement
    {
        /// <summary>
        /// ハッシュコードを取得する
        /// </summary>
        /// <returns>ハッシュコード</returns>
        public override int GetHashCode()
        {
            // Every instance returns 0, so objects that Equals treats as equal always share a hash
            // code, even after their settable properties change. Hashed collections place all
            // instances in one bucket.
            return 0;
        }

        /// <summary>
        /// 指定したオブジェクトがこのインスタンスと等しいかどうかを判断します。
        /// </summary>
        /// <param name="other">このインスタンスと比較するオブジェクト</param>
        /// <returns>
        /// 指定したオブジェクトがこのインスタンスと等しい場合は true。
        /// それ以外の場合は false。
        /// </returns>
        public override bool Equals(object other)
        {
            if (other == null)
            {
                return false;
            }

            // Both operands are typed as object here, so == compares references and does not call
            // back into Equals.
            if (this == other)
            {
                return true;
            }

            // An exact runtime type match is required, so a derived instance never equals a base
            // instance, even when all three values match.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // The cast cannot fail because the type check above has already passed. Type,
            // Direction and Intensity are then compared in that order, and the first mismatch
            // returns false.
            var that = (LaserEdgeEnhancement)other;
            if (!this.Type.Equals(that.Type))
            {
                return false;
            }

            if (!this.Direction.Equals(that.Direction))
            {
                return false;
            }

            if (!this.Intensity.Equals(that.Intensity))
            {
                return false;
            }

            return true;
        }

        #region プロパティ

        /// <summary>
        /// 線形フィルタータイプ
        /// </summary>
        public LaserLinearFilterType Type { get; set; }

        /// <summary>
        /// エッジ強調の方向
        /// </summary>
        public LaserEdgeEnhancementDirection Direction { get; set; }

        /// <summary>
        /// エッジ強調の強さ
        /// </summary>
        public LaserEdgeEnhancementIntensity Intensity { get; set; }

        #endregion
    }
}
