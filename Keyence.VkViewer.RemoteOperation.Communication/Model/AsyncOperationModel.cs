/*
 * Exposes the asynchronous measurement operations of the injected IAsyncOperationExecutor as
 * methods that return VK_Result codes. Each method passes its arguments unchanged to the matching
 * executor call inside ExceptionToVkResultWrapper.Execute, so executor exceptions become result
 * codes instead of propagating. Queries hand their value back through an out parameter and return
 * the code separately; on failure that out value is the type's default. The model keeps no state
 * besides the executor reference and enforces no call order of its own.
 */
using Keyence.VkViewer.RemoteOperation.Communication.Exceptions;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.ServiceInterface;

namespace Keyence.VkViewer.RemoteOperation.Communication.Model
{
    internal class AsyncOperationModel
    {
        /// <summary>
        /// Set once in the constructor and used by every method. A null executor is not rejected
        /// here; each call would then report VK_Result.Fail, because the NullReferenceException
        /// raised inside the lambda is caught by the wrapper.
        /// </summary>
        private readonly IAsyncOperationExecutor _asyncOperationExecutor;

        public AsyncOperationModel(IAsyncOperationExecutor asyncOperationExecutor)
        {
            _asyncOperationExecutor = asyncOperationExecutor;
        }
        
        /// <summary>
        /// Reads the running flag through the generic wrapper. If the executor throws, value is
        /// false and the returned code shows that the flag cannot be trusted.
        /// </summary>
        public VK_Result GetIsRunning(out bool value)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.GetIsRunning());
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        /// <summary>
        /// processingObtainedData is passed straight to the executor, which decides how data
        /// already acquired is handled.
        /// </summary>
        public VK_Result StopMeasurement(bool processingObtainedData)
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.StopMeasurement(processingObtainedData));
        }

        public VK_Result StartHdrSnapshot()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.StartHdrSnapshot());
        }

        public VK_Result Start2DFocusSynthesis()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.Start2DFocusSynthesis());
        }

        public VK_Result EstimatePlaneAngle()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.EstimatePlaneAngle());
        }

        public VK_Result ExecuteCameraAutoFocus()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteCameraAutoFocus());
        }

        public VK_Result ExecuteLaserAutoFocus()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteLaserAutoFocus());
        }

        public VK_Result ExecuteScan()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteScan());
        }

        public VK_Result ExecuteSpectrumFilmThicknessScan()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteSpectrumFilmThicknessScan());
        }

        public VK_Result ExecuteStitching(string stitchedFileName)
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteStitching(stitchedFileName));
        }

        public VK_Result ExecuteLaserAutoRangeSetting()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteLaserAutoRangeSetting());
        }

        public VK_Result ExecuteLaserAutoGain()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteLaserAutoGain());
        }

        public VK_Result ExecuteInterferometryAutoGain()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.ExecuteInterferometryAutoGain());
        }

        public VK_Result Cancel()
        {
            return ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.Cancel());
        }

        /// <summary>
        /// Follows the same pattern as GetIsRunning: value is false when the call fails, so check
        /// the returned code before treating false as meaning no error.
        /// </summary>
        public VK_Result HasLastError(out bool value)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.HasLastError());
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        /// <summary>
        /// On failure value holds default(ErrorCode), which cannot be told apart from a real code
        /// of that value unless the return code is checked.
        /// </summary>
        public VK_Result GetLastError(out Parameters.ErrorCode value)
        {
            var vkResultWith = ExceptionToVkResultWrapper.Execute(() => _asyncOperationExecutor.GetLastError());
            value = vkResultWith.Value;
            return vkResultWith.Result;
        }

        /// <summary>
        /// Variant without a language argument; otherwise its arguments match
        /// ExecuteTeachingAnalysis and are forwarded in the same order.
        /// </summary>
        public VK_Result ExecuteTeachingAnalysisOld(
            string scanResultFolderPath,
            string[] templateFilePaths,
            bool excelFileFormatEnabled,
            string excelFilePath,
            bool downDirection,
            bool outputImage,
            bool outputProfileToCsv)
        {
            return ExceptionToVkResultWrapper.Execute(() => 
                _asyncOperationExecutor.ExecuteTeachingAnalysisOld(
                    scanResultFolderPath, 
                    templateFilePaths, 
                    excelFileFormatEnabled, 
                    excelFilePath, 
                    downDirection, 
                    outputImage, 
                    outputProfileToCsv
                )
            );
        }

        /// <summary>
        /// The lambda captures all eight arguments and passes them to the executor in declaration
        /// order. Swapping the adjacent bool flags would still compile, so keep the order aligned
        /// with the executor signature.
        /// </summary>
        public VK_Result ExecuteTeachingAnalysis(
            string scanResultFolderPath,
            string[] templateFilePaths,
            bool excelFileFormatEnabled,
            string excelFilePath,
            bool downDirection,
            bool outputImage,
            bool outputProfileToCsv,
            string language)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
                _asyncOperationExecutor.ExecuteTeachingAnalysis(
                    scanResultFolderPath,
                    templateFilePaths,
                    excelFileFormatEnabled,
                    excelFilePath,
                    downDirection,
                    outputImage,
                    outputProfileToCsv,
                    language
                )
            );
        }

        /// <summary>
        /// Narrower form with no Excel or image options; only the folder, templates, profile flag
        /// and language are forwarded.
        /// </summary>
        public VK_Result ExecuteTeachingAnalysisToCsv(
            string scanResultFolderPath,
            string[] templateFilePaths,
            bool outputProfileToCsv,
            string language)
        {
            return ExceptionToVkResultWrapper.Execute(() =>
                _asyncOperationExecutor.ExecuteTeachingAnalysisToCsv(
                    scanResultFolderPath,
                    templateFilePaths,
                    outputProfileToCsv,
                    language
                )
            );
        }
    }
}
