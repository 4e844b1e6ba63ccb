/*
 * Shows a form modally while a task runs and closes it on the UI thread once the task ends,
 * whether it succeeded, failed or was cancelled. ShowDialogAndReturnResult then reads the result
 * with AggregateException unwrapped, so a failed task rethrows its own exception.
 */
using System.Threading.Tasks;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public static class TaskFormExtension
    {
        public static TResult ShowDialogAndReturnResult<TResult>(IWindowOwner owner,
                                                                 Task<TResult> task,
                                                                 IClosableForm form)
        {
            ShowDialogAndCloseWhenTaskFinished(owner, task, form);
            return TaskExceptionExtension.ConvertAggregateExceptionToInnerException(() => task.Result);
        }

        /// <summary>
        /// taskが完了したら,formを閉じる。
        /// </summary>
        public static void ShowDialogAndCloseWhenTaskFinished<TReturn>(IWindowOwner owner,
                                                                       Task<TReturn> task,
                                                                       IClosableForm form)
        {
            // Queued on the calling thread's synchronization context, so this must run on the UI
            // thread; if the task is already done, Close still waits until the modal loop pumps
            // messages.
            task.ContinueWith(_ => { form.Close(); },
                              TaskScheduler.FromCurrentSynchronizationContext());
            owner.ShowDialogInPlace(form);
        }
    }
}
