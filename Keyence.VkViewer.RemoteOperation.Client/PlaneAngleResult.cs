/*
 * Holds an immutable pair of plane angles in degrees and derives radians on each read, with value
 * equality over both angles and the exact type.
 */
using System;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public class PlaneAngleResult
    {
        public double XAngleDegree { get; }

        /// <summary>
        /// The value is computed on each access, not stored: 90 degrees gives 90 × π / 180 ≈
        /// 1.5708.
        /// </summary>
        public double XAngleRadian => ConvertToRadian(XAngleDegree);

        public double YAngleDegree { get; }

        public double YAngleRadian => ConvertToRadian(YAngleDegree);

        /// <summary>
        /// The parameterless form gives 0, 0, which the client uses as its failure value.
        /// </summary>
        public PlaneAngleResult() : this(0, 0)
        {
        }

        public PlaneAngleResult(double xAngleDegree, double yAngleDegree)
        {
            XAngleDegree = xAngleDegree;
            YAngleDegree = yAngleDegree;
        }

        private static double ConvertToRadian(double degree)
        {
            return degree * Math.PI / 180;
        }

        protected bool Equals(PlaneAngleResult other)
        {
            return XAngleDegree.Equals(other.XAngleDegree) && YAngleDegree.Equals(other.YAngleDegree);
        }

        public override bool Equals(object obj)
        {
            if(obj == null)
            {
                return false;
            }
            if(ReferenceEquals(this, obj))
            {
                return true;
            }
            // Because the type must match exactly, a derived instance never equals a base one with
            // the same angles.
            if(obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((PlaneAngleResult) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // unchecked lets the multiply by 397 wrap on overflow instead of throwing, and
                // equal angle pairs always hash alike.
                return (XAngleDegree.GetHashCode() * 397) ^ YAngleDegree.GetHashCode();
            }
        }
    }
}
