/*
 * Carries the specifications of one objective lens as settable properties, with value equality
 * across all eleven of them. The properties are the name, magnification, numerical aperture and
 * working distance, the X, Y and Z optical axis gaps in micrometres, the pixel length, the
 * camera-to-laser gap, and two capability flags.
 */
using System;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// 対物レンズの情報
    /// </summary>
    public class LensInformation
    {
        /// <summary>
        /// ハッシュコードを取得する
        /// </summary>
        /// <returns>ハッシュコード</returns>
        public override int GetHashCode()
        {
            // Every instance hashes to 0, which stays consistent with Equals whatever the eleven
            // property values are.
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

            // Both sides are typed as object, so this is a reference check and does not recurse
            // into Equals.
            if (this == other)
            {
                return true;
            }

            // An exact type match is required, so a subclass instance is never equal to a
            // LensInformation.
            if (other.GetType() != this.GetType())
            {
                return false;
            }

            var that = (LensInformation)other;
            // The static string.Equals handles null on either side: two null names are equal, and
            // a null name never equals a non-null one. The comparison is ordinal and
            // case-sensitive.
            if (!string.Equals(this.Name, that.Name))
            {
                return false;
            }

            // Each double is compared with double.Equals, which is exact with no tolerance. A
            // magnification of 10.0 and one of 10.0000001 differ, while two NaN values count as
            // equal.
            if (!this.Magnitude.Equals(that.Magnitude))
            {
                return false;
            }

            if (!this.NumericalAperture.Equals(that.NumericalAperture))
            {
                return false;
            }

            if (!this.WorkingDistance.Equals(that.WorkingDistance))
            {
                return false;
            }

            // The X, Y and Z axis gaps are checked in turn, and the first difference ends the
            // comparison.
            if (!this.OpticalAxisGapXInMicroMeter.Equals(that.OpticalAxisGapXInMicroMeter))
            {
                return false;
            }

            if (!this.OpticalAxisGapYInMicroMeter.Equals(that.OpticalAxisGapYInMicroMeter))
            {
                return false;
            }

            if (!this.OpticalAxisGapZInMicroMeter.Equals(that.OpticalAxisGapZInMicroMeter))
            {
                return false;
            }

            if (!this.XyLengthPerPixelInMicroMeter.Equals(that.XyLengthPerPixelInMicroMeter))
            {
                return false;
            }

            if (!this.CameraAndLaserGapInMicroMeter.Equals(that.CameraAndLaserGapInMicroMeter))
            {
                return false;
            }

            // The two flags are compared with != directly, which gives the same result as Equals
            // for bool.
            if (this.IsInterferometryLens != that.IsInterferometryLens)
            {
                return false;
            }

            if (this.HasSpectrometryCorrectionData != that.HasSpectrometryCorrectionData)
            {
                return false;
            }

            return true;
        }

        #region プロパティ
        /// <summary>
        /// 対物レンズの名前
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 対物レンズの倍率
        /// </summary>
        public double Magnitude { get; set; }

        /// <summary>
        /// 対物レンズの開口数
        /// </summary>
        public double NumericalAperture { get; set; }

        /// <summary>
        /// 対物レンズのワーキングディスタンス
        /// </summary>
        public double WorkingDistance { get; set; }

        /// <summary>
        /// 対物レンズのX方向の光軸ずれ(μm)
        /// </summary>
        public double OpticalAxisGapXInMicroMeter { get; set; }

        /// <summary>
        /// 対物レンズのY方向の光軸ずれ(μm)
        /// </summary>
        public double OpticalAxisGapYInMicroMeter { get; set; }

        /// <summary>
        /// 対物レンズのZ方向の光軸ずれ(μm)
        /// </summary>
        public double OpticalAxisGapZInMicroMeter { get; set; }

        /// <summary>
        /// 対物レンズの1ピクセルあたりの縦横の長さ(μm)
        /// </summary>
        public double XyLengthPerPixelInMicroMeter { get; set; }

        /// <summary>
        /// カメラとレーザーのずれ(μm)
        /// </summary>
        public double CameraAndLaserGapInMicroMeter { get; set; }

        /// <summary>
        /// 干渉対物レンズかどうか trueなら干渉対物レンズ
        /// </summary>
        public bool IsInterferometryLens { get; set; }

        /// <summary>
        /// 分光補正データを持っているかどうか
        /// </summary>
        public bool HasSpectrometryCorrectionData { get; set; }
        #endregion
    }
}
