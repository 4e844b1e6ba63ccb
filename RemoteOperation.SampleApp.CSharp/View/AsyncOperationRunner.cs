/*
 * Runs a device operation from a cancellable form and polls the device until it reports the
 * operation finished, then shows any failure to the owner. Both entry points feed one core
 * routine. It starts the operation, then loops on GetIsRunning. On each pass it calls a cancel
 * action that turns a cancel request, or for scans a completion request, into a device call. The
 * first non-Success code from starting, polling or cancelling ends the loop and becomes the result
 * shown.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Interface;
using RemoteOperation.SampleApp.CSharp.Cancellable;
using RemoteOperation.SampleApp.CSharp.Utility;

namespace RemoteOperation.SampleApp.CSharp.View
{
    /// <summary>
    /// 非同期操作の実行処理を補助する機能を提供します。
    /// </summary>
    internal static class AsyncOperationRunner
    {
        /// <summary>
        /// フォーム上でキャンセル可能な非同期操作の実行を行います。
        /// </summary>
        /// <param name="vkObject">VkObject。</param>
        /// <param name="owner">オーナー。</param>
        /// <param name="action">実行する処理。</param>
        internal static void RunAsyncOperation(
            IVkObject vkObject, IWin32Window owner,
            Func<IAsyncOperationService, VK_Result> action)
        {
            var runner = new CancellableFormRunner();
            RunAsyncOperationCore(vkObject, owner, action, CancelAsyncOperation, runner);
        }

        /// <summary>
        /// フォーム上で停止処理付きの計測を実行します。
        /// </summary>
        /// <param name="vkObject">VkObject。</param>
        /// <param name="owner">オーナー。</param>
        /// <param name="completeTokenSource">計測完了を通知するトークンを発行するソース。</param>
        internal static void RunAsyncScan(
            IVkObject vkObject, CancellationTokenSource completeTokenSource, IWin32Window owner)
        {
            // The same source is given to the runner and read by the scan cancel action, so
            // signalling it leads to StopMeasurement(true) on the next polling pass.
            var runner = new CancellableFormRunner(completeTokenSource);
            RunAsyncOperationCore(vkObject, owner, service => service.ExecuteScan(),
                (service, cancelToken) =>
                    CancelAsyncScan(service, cancelToken, completeTokenSource.Token), runner);
        }

        private static void RunAsyncOperationCore(
            IVkObject vkObject, IWin32Window owner,
            Func<IAsyncOperationService, VK_Result> action,
            Func<IAsyncOperationService, CancellationToken, VK_Result> cancelAction,
            CancellableFormRunner formRunner)
        {
            // One service instance is shared by the start call, every poll and every cancel call.
            var service = vkObject.AsyncOperationService();

            var res = formRunner.Run(owner, token =>
            {
                // 操作開始
                var result = action(service);
                // A failed start returns at once, so neither polling nor any cancel call happens.
                if (result != VK_Result.Success)
                {
                    return result;
                }

                // 操作完了の監視
                var isRunning = true;
                // isRunning starts true so the body runs at least once; only GetIsRunning updates
                // it. When it reports false, this pass still waits and calls the cancel action
                // once before the loop ends.
                while (isRunning)
                {
                    result = service.GetIsRunning(out isRunning);
                    if (result != VK_Result.Success)
                    {
                        return result;
                    }

                    // The wait returns early once the token is cancelled. After a cancel request,
                    // passes therefore run back-to-back until the device reports it is no longer
                    // running.
                    token.WaitHandle.WaitOne(100);

                    // Runs on every pass even with no request pending; the cancel action must
                    // return Success when there is nothing to do, or polling stops.
                    result = cancelAction(service, token);
                    if (result != VK_Result.Success)
                    {
                        return result;
                    }
                }

                return VK_Result.Success;
            });

            // res is whatever the form runner returned for the lambda, and an error message is
            // shown only when that result is a failure.
            ErrorMessageUtility.ShowErrorIfFailed(owner, res);
        }

        /// <summary>
        /// Used by RunAsyncOperation: calls Cancel only once cancellation is requested. Otherwise
        /// it returns Success so polling continues.
        /// </summary>
        private static VK_Result CancelAsyncOperation(
            IAsyncOperationService asyncOperationService,
            CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return asyncOperationService.Cancel();
            }

            return VK_Result.Success;
        }

        /// <summary>
        /// Used by RunAsyncScan. A cancel request is checked first, so when both tokens are set
        /// StopMeasurement(false) wins over StopMeasurement(true).
        /// </summary>
        private static VK_Result CancelAsyncScan(
            IAsyncOperationService asyncOperationService,
            CancellationToken cancelToken,
            CancellationToken completeToken)
        {
            if (cancelToken.IsCancellationRequested)
            {
                return asyncOperationService.StopMeasurement(false);
            }

            if (completeToken.IsCancellationRequested)
            {
                return asyncOperationService.StopMeasurement(true);
            }

            return VK_Result.Success;
        }
    }
}
