/*
 * Exposes XY stage operations as methods that return a VK_Result status, passing each one on to an
 * injected IXyStageControlService. Every method hands its service call as a lambda to
 * ExceptionToVkResultWrapper.Execute, so Execute decides how the call runs and how its outcome
 * becomes a status. Getters unpack Execute's result into an out value plus the status, while
 * setters and moves return Execute's status directly. The only state is the readonly service
 * reference set once in the constructor, so this class imposes no order of calls.
 */
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
namespace Keyence.VkViewer.RemoteOperation.Communication.Model {
    using Interface;

    /// <summary>
    /// XYステージ操作クラス。
    /// </summary>
    internal class XyStageModel {
        /// <summary>
        /// Sole dependency; every method reaches the stage only through this reference.
        /// </summary>
        private readonly IXyStageControlService _xyStageControlService;

        public XyStageModel(IXyStageControlService xyStageControlService) {
            // There is no null check, so a null service shows up only when a later method invokes
            // it inside Execute.
            _xyStageControlService = xyStageControlService;
        }

        /// <summary>
        /// XYステージの有無を取得します。<para />
        /// XYステージの表示設定は考慮しません。
        /// </summary>
        /// <param name="value">XYステージの有無。</param>
        public VK_Result GetXyStageExists(out bool value) {
            // Execute returns an object pairing a VK_Result with the service's return value; the
            // lambda defers the call until Execute runs it.
            var result = ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.GetXyStageExists());
            // The out value is copied from Value whatever Result says, so callers should check the
            // returned status before trusting it.
            value = result.Value;
            return result.Result;
        }

        /// <summary>
        /// XYステージ位置を取得します。
        /// </summary>
        /// <param name="positionProxy">XYステージ位置。</param>
        public VK_Result GetXyStagePosition(out XyStagePositionProxy positionProxy) {
            // The position proxy comes back from the service as is and is passed out unchanged.
            var result = ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.GetXyStagePosition());
            positionProxy = result.Value;
            return result.Result;
        }

        /// <summary>
        /// XYステージが移動中か取得します。
        /// </summary>
        /// <param name="value">現在、XYステージが移動中か。</param>
        public VK_Result GetIsMoving(out bool value) {
            // The service method queried is GetXyStageIsMoving; only the wrapper method's name
            // differs.
            var result = ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.GetXyStageIsMoving());
            value = result.Value;
            return result.Result;
        }

        /// <summary>
        /// XYステージのストロークを取得します。
        /// </summary>
        /// <param name="strokeProxy">XYステージストローク。</param>
        public VK_Result GetXyStageStroke(out XyStageStrokeProxy strokeProxy) {
            var result = ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.GetXyStageStroke());
            strokeProxy = result.Value;
            return result.Result;
        }

        /// <summary>
        /// XYステージのスピードを取得します。
        /// </summary>
        /// <param name="value">XYステージのスピード。</param>
        public VK_Result GetXyStageSpeed(out XyStageSpeedProxy value) {
            // The speed proxy from the service reaches the caller unchanged through the out
            // parameter.
            var result = ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.GetXyStageSpeed());
            value = result.Value;
            return result.Result;
        }

        /// <summary>
        /// XYステージのスピードを設定します。
        /// </summary>
        /// <param name="xyStageSpeedProxy">XYステージスピード。</param>
        public VK_Result SetXyStageSpeed(XyStageSpeedProxy xyStageSpeedProxy) {
            // The caller's proxy is captured by the lambda and handed to the service as the same
            // reference; no validation happens here.
            return ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.SetXyStageSpeed(xyStageSpeedProxy));
        }

        /// <summary>
        /// XYステージの分解能を取得します。
        /// </summary>
        /// <param name="value">XYステージの分解能。</param>
        public VK_Result GetLengthPerPulse(out double value) {
            // Forwards the stage resolution as a double, with no conversion or rounding in this
            // class.
            var result = ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.GetLengthPerPulse());
            value = result.Value;
            return result.Result;
        }

        /// <summary>
        /// XYステージの補正を設定します。
        /// </summary>
        /// <param name="enabled">XYステージの補正を行うか。</param>
        public VK_Result SetXyStageCorrectionEnabled(bool enabled) {
            return ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.SetXyStageCorrectionEnabled(enabled));
        }

        /// <summary>
        /// XYステージの補正が行われているか状態を取得します。
        /// </summary>
        /// <param name="value">XYステージの補正が行われているか。</param>
        public VK_Result GetXyStageCorrectionEnabled(out bool value) {
            var result = ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.GetXyStageCorrectionEnabled());
            value = result.Value;
            return result.Result;
        }

        /// <summary>
        /// XYステージを指定した位置に移動します。
        /// </summary>
        /// <param name="xyStagePositionProxy">XYステージ位置。</param>
        public VK_Result MoveXyStagePosition(XyStagePositionProxy xyStagePositionProxy) {
            // The position proxy goes to the service untouched; any range checks belong to the
            // service or Execute.
            return ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.MoveXyStagePosition(xyStagePositionProxy));
        }

        /// <summary>
        /// XYステージを停止します。
        /// </summary>
        public VK_Result StopXyStage() {
            // Void service calls use the Execute form that returns a bare VK_Result, so no value
            // is unpacked.
            return ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.StopXyStage());
        }

        /// <summary>
        /// XYステージを原点に移動します。
        /// </summary>
        public VK_Result MoveXyStageToOrigin() {
            return ExceptionToVkResultWrapper.Execute(() => _xyStageControlService.MoveXyStageToOrigin());
        }
    }
}
