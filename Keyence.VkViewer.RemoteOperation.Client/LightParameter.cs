using System;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    /// <summary>
    /// Lighting state: five on/off switches and five power levels. Equality covers all ten values.
    /// </summary>
    public class LightParameter : ILightParameter
    {
        /// <summary>
        /// Coaxial light on/off value
        /// </summary>
        public bool IsCoaxialOn { get; set; }

        /// <summary>
        /// Ring Light first quadrant on / off value
        /// </summary>
        public bool IsLeftTopRingOn { get; set; }

        /// <summary>
        /// Ring Light on / off the value of the third quadrant
        /// </summary>
        public bool IsRightTopRingOn { get; set; }

        /// <summary>
        /// Ring Light second quadrant on / off value
        /// </summary>
        public bool IsLeftBottomRingOn { get; set; }

        /// <summary>
        /// Ring Light fourth quadrant on / off value
        /// </summary>
        public bool IsRightBottomRingOn { get; set; }

        /// <summary>
        /// Value of the coaxial light power
        /// Setting Range: 0~255
        /// </summary>
        public byte CoaxialPower { get; set; }

        /// <summary>
        /// Ring Light value of the power of the first quadrant
        /// Setting Range: 0~255 (No setting value for extended lighting)
        /// </summary>
        public byte LeftTopRingPower { get; set; }

        /// <summary>
        /// Ring Light value of the power of the third quadrant
        /// Setting Range: 0~255 (No setting value for extended lighting)
        /// </summary>
        public byte RightTopRingPower { get; set; }

        /// <summary>
        /// Ring Light value of the power of the second quadrant
        /// Setting Range: 0~255 (No setting value for extended lighting)
        /// </summary>
        public byte LeftBottomRingPower { get; set; }

        /// <summary>
        /// Ring Light value of the power of the fourth quadrant
        /// Setting Range: 0~255 (No setting value for extended lighting)
        /// </summary>
        public byte RightBottomRingPower { get; set; }

        #region Object Override
        /// <summary>
        /// Equals method override
        /// </summary>
        /// <param name="other">Object</param>
        /// <returns>true if equal</returns>
        public override bool Equals(object other)
        {
            // Null, the same instance and a different runtime type are settled before any field is
            // compared. The type check makes a derived instance unequal to a base one even when
            // every field matches.
            if(other == null)
            {
                return false;
            }

            if(ReferenceEquals(this, other))
            {
                return true;
            }

            if(other.GetType() != GetType())
            {
                return false;
            }

            var otherParam = (LightParameter) other;

            // Comparison of light on/off value
            if(!IsCoaxialOn.Equals(otherParam.IsCoaxialOn))
            {
                return false;
            }
            if(!IsLeftTopRingOn.Equals(otherParam.IsLeftTopRingOn))
            {
                return false;
            }
            if(!IsLeftBottomRingOn.Equals(otherParam.IsLeftBottomRingOn))
            {
                return false;
            }
            if(!IsRightTopRingOn.Equals(otherParam.IsRightTopRingOn))
            {
                return false;
            }
            if(!IsRightBottomRingOn.Equals(otherParam.IsRightBottomRingOn))
            {
                return false;
            }

            // Comparison of light strength value
            if(!CoaxialPower.Equals(otherParam.CoaxialPower))
            {
                return false;
            }
            if(!LeftTopRingPower.Equals(otherParam.LeftTopRingPower))
            {
                return false;
            }
            if(!RightTopRingPower.Equals(otherParam.RightTopRingPower))
            {
                return false;
            }
            if(!LeftBottomRingPower.Equals(otherParam.LeftBottomRingPower))
            {
                return false;
            }
            if(!RightBottomRingPower.Equals(otherParam.RightBottomRingPower))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// GetHashCode method override
        /// </summary>
        /// <returns>32-bit signed integer hash code</returns>
        public override int GetHashCode()
        {
            // Every instance shares hash code 0, which stays consistent with Equals even though
            // the properties are mutable. Hashed collections still work but fall back to checking
            // every entry.
            return 0;
        }
        #endregion
    }
}
