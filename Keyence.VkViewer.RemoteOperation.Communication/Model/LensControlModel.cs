/*
 * Forwards lens and revolver queries and moves to the injected ILensControlService through
 * ExceptionToVkResultWrapper, returning a VK_Result code and passing any queried value out. When a
 * call throws, the out value is its type's default and the code comes from the wrapper's exception
 * table.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    internal class LensControlModel
    {
        private readonly ILensControlService _lensControlService;

        public LensControlModel(ILensControlService lensControlService)
        {
            _lensControlService = lensControlService;
        }

        public VK_Result GetRevolverPosition(out RevolverLocation value)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _lensControlService.GetRevolverPosition());
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        /// <summary>
        /// Reads the lens at the current revolver position, while GetLensInformation takes an
        /// explicit position; both yield default(LensInformationProxy) on failure.
        /// </summary>
        public VK_Result GetCurrentLensInformation(out LensInformationProxy value)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _lensControlService.GetCurrentLensInformation());
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        public VK_Result GetLensInformation(RevolverLocation revolver, out LensInformationProxy value)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _lensControlService.GetLensInformation(revolver));
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        /// <summary>
        /// Returns only a code; the new position is not echoed back and has to be read with
        /// GetRevolverPosition.
        /// </summary>
        public VK_Result MoveRevolverPosition(RevolverLocation revolverIndex)
        {
            return ExceptionToVkResultWrapper.Execute(() => _lensControlService.MoveRevolverPosition(revolverIndex));
        }

        public VK_Result GetSpectrometryAdaptorConnected(out bool isSpectrometryAdaptorConnected)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _lensControlService.GetSpectrometryAdaptorConnected());
            isSpectrometryAdaptorConnected = vkResultWith.Value;
            return vkResultWith.Result;
        }

        /// <summary>
        /// The flag is queried per revolver position and is false when the service call throws, so
        /// a false value needs the return code to be read alongside it.
        /// </summary>
        public VK_Result IsRingIlluminationAttached(RevolverLocation revolverIndex, out bool isRingIlluminationAttached)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _lensControlService.IsRingIlluminationAttached(revolverIndex));
            isRingIlluminationAttached = vkResultWith.Value;
            return vkResultWith.Result;
        }
    }
}
