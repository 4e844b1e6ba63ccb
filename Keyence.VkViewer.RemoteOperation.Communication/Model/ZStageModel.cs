/*
 * Exposes Z stage reads and moves as methods returning a VK_Result, forwarding each to an injected
 * IZStageControlService through ExceptionToVkResultWrapper.Execute. The position getter unpacks
 * Execute's value into an out int, and moves return the status directly. The readonly service
 * reference is the only state.
 */
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;
namespace Keyence.VkViewer.RemoteOperation.Communication.Model {
    using Interface;

    /// <summary>
    /// Zステージ操作クラス。
    /// </summary>
    internal class ZStageModel {
        private readonly IZStageControlService _zStageControlService;

        public ZStageModel(IZStageControlService zStageControlService) {
            // Stored without a null check; a null service fails only when a method runs.
            _zStageControlService = zStageControlService;
        }

        /// <summary>
        /// Zステージ位置を取得します。
        /// </summary>
        /// <param name="value">Zステージ位置。</param>
        public VK_Result GetZStagePosition(out int value) {
            var result = ExceptionToVkResultWrapper.Execute(() => _zStageControlService.GetZStagePosition());
            // Value is assigned even when Result signals failure, so the status must be checked
            // first.
            value = result.Value;
            return result.Result;
        }

        /// <summary>
        /// Zステージを相対移動します。
        /// </summary>
        /// <param name="distance">移動距離。</param>
        public VK_Result MoveZStageRelative(int distance) {
            // Distance is an offset from the current position and is passed through as given, sign
            // included.
            return ExceptionToVkResultWrapper.Execute(() => _zStageControlService.MoveZStageRelative(distance));
        }

        /// <summary>
        /// Zステージを指定の位置に移動します。
        /// </summary>
        /// <param name="position">Zステージ位置。</param>
        public VK_Result MoveZStageAbsolute(int position) {
            // Position is a target value rather than an offset; this class passes it to the
            // service without clamping it.
            return ExceptionToVkResultWrapper.Execute(() => _zStageControlService.MoveZStageAbsolute(position));
        }

        /// <summary>
        /// Zステージを原点に移動します。
        /// </summary>
        public VK_Result MoveZStageToOrigin() {
            return ExceptionToVkResultWrapper.Execute(() => _zStageControlService.MoveZStageToOrigin());
        }
    }
}
