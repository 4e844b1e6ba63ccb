/*
 * Holds the Start, Max and Rate values of an XY stage speed, with value equality over all three.
 */
using System;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public class XyStageSpeed : IXyStageSpeed
    {
        public double Start { get; set; }
        public double Max { get; set; }
        public double Rate { get; set; }

        /// <summary>
        /// A constant 0 keeps hashing consistent with Equals while the three properties remain
        /// settable.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Compares Start, then Max, then Rate, and returns false at the first difference; an
        /// object of any other type, including a subclass, is never equal.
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

            var that = (XyStageSpeed)other;

            if (!Start.Equals(that.Start))
            {
                return false;
            }

            if (!Max.Equals(that.Max))
            {
                return false;
            }

            if (!Rate.Equals(that.Rate))
            {
                return false;
            }

            return true;
        }
    }

}
