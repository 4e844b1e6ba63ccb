/*
 * Holds the X and Y stroke of the XY stage with value equality on both.
 */
using System;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public class XyStageStroke : IXyStageStroke
    {
        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// A constant stays consistent with Equals no matter how X and Y change.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Two strokes are equal only when both are exactly XyStageStroke and their X and Y match
        /// by double.Equals.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            var that = (XyStageStroke)other;

            if (!X.Equals(that.X))
            {
                return false;
            }

            if (!Y.Equals(that.Y))
            {
                return false;
            }

            return true;
        }
    }

}
