using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;

namespace RemoteOperation.SampleApp.CSharp.Utility
{
    static class ErrorMessageUtility
    {
        /// <summary>
        /// Shows the error result and error code if this has error.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="vkObject">The vk object.</param>
        internal static void ShowErrorResultAndErrorCodeIfHasError(
            IWin32Window owner, IVkObject vkObject)
        {
            // Two separate messages can appear: one if the query itself fails, then one naming the
            // stored error code.
            ErrorCode errorCode;
            ShowErrorIfFailed(owner, vkObject.AsyncOperationService().GetLastError
                (out errorCode));
            // errorCode is read even when GetLastError failed, so its value then depends on what
            // the call left in the out parameter.
            if (errorCode != ErrorCode.None)
            {
                MessageBox.Show(owner, Enum.GetName(typeof(ErrorCode), errorCode));
            }
        }

        /// <summary>
        /// Shows the error if the result fail.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="vkResult">The vk result.</param>
        internal static void ShowErrorIfFailed(IWin32Window owner, VK_Result vkResult)
        {
            if (vkResult == VK_Result.Success)
            {
                return;
            }
            MessageBox.Show(owner, vkResult.ToString());
        }
        
    }
}
