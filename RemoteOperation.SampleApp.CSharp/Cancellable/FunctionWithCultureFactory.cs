/*
 * Wraps a function so that, on whatever thread later runs it, it first takes on the culture and UI
 * culture of the thread that called Create. The runner is built inside Create, so the cultures are
 * captured then, not at run time.
 */
using System;
using System.Globalization;
using System.Threading;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public static class FunctionWithCultureFactory
    {
        public static Func<TResult> Create<TResult>(Func<TResult> func)
        {
            /* VL-SGが別スレッドで動く時に表示言語を引き継いでいないため,
             * 実行前に表示言語を引き継ぐ処理を追加している */
            return new InnerFunctionRunnerWithCulture<TResult>(func).Execute;
        }

        private class InnerFunctionRunnerWithCulture<TResult>
        {
            private readonly Func<TResult> _func;
            private readonly CultureInfo _culture;
            private readonly CultureInfo _uiCulture;

            public InnerFunctionRunnerWithCulture(Func<TResult> func)
            {
                _func = func;
                _culture = CultureInfo.CurrentCulture;
                _uiCulture = CultureInfo.CurrentUICulture;
            }

            /// <summary>
            /// Example: created on a UI thread set to ja-JP and run on a pool thread, the pool
            /// thread is switched to ja-JP before _func runs.
            /// </summary>
            public TResult Execute()
            {
                Thread.CurrentThread.CurrentCulture = _culture;
                Thread.CurrentThread.CurrentUICulture = _uiCulture;
                return _func();
            }
        }

    }
}
