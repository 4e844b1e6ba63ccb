/*
 * Holds laser image filter settings as mutable properties: color order, gamma, offset and
 * saturation display. Value equality compares all four of them.
 */
using System;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// レーザー画像フィルターパラメータークラス
    /// </summary>
    public class LaserImageFilterParameter : ILaserImageFilterParameter
    {
        /// <summary>
        /// ハッシュコードを取得する
        /// </summary>
        /// <returns>ハッシュコード</returns>
        public override int GetHashCode()
        {
            // The constant 0 keeps the hash consistent with Equals whatever the four property
            // values are. It also means hashed collections cannot tell instances apart by hash.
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

            // This is a reference comparison between two object-typed operands; it short-circuits
            // when an instance is compared with itself.
            if (this == other)
            {
                return true;
            }

            // The runtime types must match exactly, so subclasses never compare equal to this
            // class.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            var that = (LaserImageFilterParameter)other;
            if (!this.ColorOrder.Equals(that.ColorOrder))
            {
                return false;
            }

            // double.Equals is an exact comparison with no tolerance. Gamma values of 1.0 and
            // 1.0000001 differ, but two NaN gammas count as equal, unlike with ==.
            if (!this.Gamma.Equals(that.Gamma))
            {
                return false;
            }

            if (!this.Offset.Equals(that.Offset))
            {
                return false;
            }

            if (!this.SaturationDisplay.Equals(that.SaturationDisplay))
            {
                return false;
            }

            return true;
        }

        #region プロパティ

        /// <summary>
        /// カラーオーダー
        /// </summary>
        public ColorOrder ColorOrder { get; set; }

        /// <summary>
        /// ガンマ値
        /// </summary>
        public double Gamma { get; set; }

        /// <summary>
        /// オフセット
        /// </summary>
        public int Offset { get; set; }

        /// <summary>
        /// 飽和表示 有効/無効
        /// </summary>
        public bool SaturationDisplay { get; set; }

        #endregion
    }
}
