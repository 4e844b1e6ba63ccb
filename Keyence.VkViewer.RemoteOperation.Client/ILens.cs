/*
 * Declares the lens operations: reading the revolver position and the lens information for the
 * current or a given revolver slot, moving the revolver, and checking for a spectrometry adaptor
 * or for ring illumination on a slot. Values come back through out parameters alongside a
 * VK_Result.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace Keyence.VkViewer.RemoteOperation.Client
{
    public interface ILens
    {
        VK_Result GetRevolverPosition(out RevolverLocation value);

        VK_Result GetCurrentLensInformation(out LensInformation value);

        VK_Result GetLensInformation(RevolverLocation revolver, out LensInformation value);

        VK_Result MoveRevolverPosition(RevolverLocation revolverIndex);

        VK_Result GetSpectrometryAdaptorConnected(out bool isSpectrometryAdaptorConnected);

        VK_Result IsRingIlluminationAttached(RevolverLocation revolver, out bool isRingIlluminationAttached);
    }
}
