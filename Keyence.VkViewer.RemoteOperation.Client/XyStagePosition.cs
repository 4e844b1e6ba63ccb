/*
 * Holds an XY stage position with value equality on X and Y.
 */
using System;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Class for management XY stage position information 
    /// </summary>
    public class XyStagePosition : IXyStagePosition
    {
        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// A constant keeps equal positions sharing the same hash code, even though X and Y can
        /// change after the object is stored.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// The exact type check keeps subclasses unequal; double.Equals treats two NaN values as
        /// equal and treats 0.0 as equal to -0.0.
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

            var that = (XyStagePosition)other;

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
