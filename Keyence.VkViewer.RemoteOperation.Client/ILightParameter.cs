/*
 * Describes a lighting state as an on/off flag plus a byte power level for the coaxial light and
 * for each of the four ring positions, so each power ranges from 0 to 255.
 */
namespace Keyence.VkViewer.RemoteOperation.Client
{
    public interface ILightParameter
    {
        bool   IsCoaxialOn      { get; set; }

        bool   IsLeftTopRingOn  { get; set; }

        bool   IsRightTopRingOn { get; set; }

        bool   IsLeftBottomRingOn{ get; set; }

        bool   IsRightBottomRingOn{ get; set; }

        byte   CoaxialPower     { get; set; }

        byte LeftTopRingPower   { get; set; }

        byte RightTopRingPower  { get; set; }

        byte LeftBottomRingPower { get; set; }

        byte RightBottomRingPower{ get; set; }
    }
}
