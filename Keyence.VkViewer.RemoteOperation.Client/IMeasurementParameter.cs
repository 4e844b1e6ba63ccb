/*
 * Describes applied measurement settings as four read-write properties: a WDR flag with its gain
 * and laser ND filter, plus the applied RPD preference.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public interface IMeasurementParameter
    {
        bool WdrIsApplied { get; set; }

        int WdrGain { get; set; } 

        LaserNdFilter WdrLaserNdFilter { get; set; }

        AppliedRpdPreference AppliedRpdPreference { get; set; }
    }
}
