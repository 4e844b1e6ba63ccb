/*
 * Runs a function and, when it throws AggregateException, rethrows its InnerException instead, so
 * callers see the original exception type.
 */
using System;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    /// <summary>
    /// <see cref="System.Threading.Tasks.Task.Wait()"/> をおこなうと <see cref="AggregateException"/> で
    /// 例外がラップされてしまうのを解決するためにつくった拡張メソッドをもつクラス.
    /// 元の例外を返すために,このクラスでラップしている.
    /// </summary>
    internal static class TaskExceptionExtension
    {
        public static TReturn ConvertAggregateExceptionToInnerException<TReturn>(Func<TReturn> func)
        {
            try
            {
                return func.Invoke();
            }
            catch (AggregateException e)
            {
                if (e.InnerException != null)
                {
                    // InnerException is the first wrapped exception; any others are not rethrown,
                    // and this throw starts a new stack trace.
                    throw e.InnerException;
                }

                throw;
            }
        }
    }
}
