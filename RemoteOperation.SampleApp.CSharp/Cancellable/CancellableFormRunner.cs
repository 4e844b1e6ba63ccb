using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    /// <summary>
    /// Executes a specified method within a cancellable form
    /// </summary>
    public class CancellableFormRunner
    {
        /// <summary>
        /// Receives the source that the dialog uses to request cancellation of the running task.
        /// </summary>
        private readonly
            Func<CancellationTokenSource, Form> _cancelFormFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="CancellableFormRunner"/> class.
        /// </summary>
        public CancellableFormRunner()
            : this(cancelTokenSource => CreateDefaultForm(cancelTokenSource))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CancellableFormRunner"/> class.
        /// </summary>
        /// <param name="completeTokenSource">The complete token source.</param>
        public CancellableFormRunner(CancellationTokenSource completeTokenSource)
            : this(cancelTokenSource => CreateDefaultForm(cancelTokenSource, completeTokenSource))
        {
        }

        /// <summary>
        /// Creates the default form.
        /// </summary>
        /// <param name="cancelTokenSource">The cancel token source.</param>
        private static Form CreateDefaultForm(CancellationTokenSource cancelTokenSource)
        {
            return new DefaultCancellableForm(cancelTokenSource)
                       {
                           MaximizeBox = false
                       };
        }
        
        /// <summary>
        /// Creates the default form.
        /// </summary>
        /// <param name="cancelTokenSource">The cancel token source.</param>
        /// <param name="completeTokenSource">The complete token source.</param>
        private static Form CreateDefaultForm(
            CancellationTokenSource cancelTokenSource, 
            CancellationTokenSource completeTokenSource)
        {
            return new DefaultCancellableForm(cancelTokenSource, completeTokenSource)
                       {
                           MaximizeBox = false
                       };
        }


        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="CancellableFormRunner"/> class
        /// with specified dialog (form) factory.
        /// </summary>
        /// <param name="cancelFormFactory">
        /// The cancel form factory.
        /// </param>
        public CancellableFormRunner(
            Func<CancellationTokenSource,
            Form> cancelFormFactory)
        {
            _cancelFormFactory = cancelFormFactory;
        }

        /// <summary>
        /// Runs the specified method with a cancellable dialog.
        /// </summary>
        /// <param name="owner">The owner window.</param>
        /// <param name="action">
        /// A <see cref="CancellationToken"/> as argument of a method.
        /// [Warning]:
        /// 1. Please call method passed via argument with checking
        /// <see cref="CancellationTokenSource.IsCancellationRequested"/> of the parameter.
        /// 2. For cancelling this method
        /// please use <see cref="DefaultCancellableForm"/>.
        /// If you need to change the form you can add you own <see cref="Form"/>
        /// which implements <see cref="IClosableForm"/> interface
        /// with passing them via the <see cref="CancellableFormRunner(Func{CancellationTokenSource,Form})"/> ctor.
        /// </param>
        public void Run(IWin32Window owner, Action<CancellationToken> action)
        {
            // Wraps the action so that one generic path serves both overloads. The dummy object is
            // discarded.
            Run<object>(new WindowOwner(owner),
                        token =>
                            {
                                action.Invoke(token);
                                return new object();
                            });
        }

        /// <summary>
        /// Runs the specified method with a cancellable dialog.
        /// </summary>
        /// <typeparam name="TReturn">
        /// The type of the result.
        /// </typeparam>
        /// <param name="owner">The owner window.</param>
        /// <param name="func">
        /// A <see cref="CancellationToken"/> as argument of a method.
        /// [Warning]:
        /// 1. Please call method passed via argument with checking
        /// <see cref="CancellationTokenSource.IsCancellationRequested"/> of the parameter.
        /// 2. For cancelling this method
        /// please use <see cref="DefaultCancellableForm"/>.
        /// If you need to change the form you can add you own <see cref="Form"/>
        /// which implements <see cref="IClosableForm"/> interface
        /// with passing them via the <see cref="CancellableFormRunner(Func{CancellationTokenSource,Form})"/> ctor.
        /// </param>
        public TReturn Run<TReturn>(IWin32Window owner, Func<CancellationToken, TReturn> func)
        {
            return Run(new WindowOwner(owner), func);
        }

        /// <summary>
        /// Runs the specified method with a cancellable dialog.
        /// </summary>
        /// <typeparam name="TReturn">
        /// The type of a result.
        /// </typeparam>
        /// <param name="owner">The owner.</param>
        /// <param name="func">
        /// A <see cref="CancellationToken"/> as argument of a method.
        /// [Warning]:
        /// 1. Please call method passed via argument with checking
        /// <see cref="CancellationTokenSource.IsCancellationRequested"/> of the parameter.
        /// 2. For cancelling this method
        /// please use <see cref="DefaultCancellableForm"/>.
        /// If you need to change the form you can add you own <see cref="Form"/>
        /// which implements <see cref="IClosableForm"/> interface
        /// with passing them via the <see cref="CancellableFormRunner(Func{CancellationTokenSource,Form})"/> ctor.
        /// </param>
        /// <returns>The result of <paramref name="func"/>.</returns>
        private TReturn Run<TReturn>(WindowOwner owner,
                                     Func<CancellationToken, TReturn> func)
        {
            // The task and the token source are disposed only after the dialog returns. Disposing
            // earlier would cut the task off from its token.
            using (var actionCancelTokenSource = new CancellationTokenSource())
            using (var task = StartCancellableTask(func, actionCancelTokenSource.Token))
            {
                return ShowDialog(owner, task, actionCancelTokenSource);
            }
        }

        private static Task<TReturn> StartCancellableTask<TReturn>(
            Func<CancellationToken, TReturn> func,
            CancellationToken cancellationToken)
        {
            // Passing the token to StartNew cancels the task before it starts if cancellation has
            // already been requested. Once the function is running, it has to check the token
            // itself. The factory wrapper runs the function with culture settings applied on the
            // worker thread.
            return Task.Factory.StartNew(
                FunctionWithCultureFactory.Create(() => func.Invoke(cancellationToken)),
                cancellationToken);
        }

        /// <summary>
        /// Shows the cancellable dialog to cancel task.
        /// </summary>
        /// <remarks>
        /// 1. Shows the cancellable UI.<br/>
        /// 2. Cancel if DialogResult was cancel.<br/>
        /// 3. Close the form if task was complete.<br/>
        /// 4. Show nothing if a result was return.
        /// </remarks>
        /// <typeparam name="TReturn">
        /// The type of the result.
        /// </typeparam>
        /// <param name="owner">
        /// The window owner.
        /// </param>
        /// <param name="task">
        /// The <see cref="Task{TResult}"/>
        /// which contains the <see cref="CancellationTokenSource"/>.
        /// </param>
        /// <param name="actionCancelTokenSource">
        /// The cancellation token source for actionCancelTokenSource.
        /// It is handled action -> UI
        /// </param>
        /// <exception cref="System.OperationCanceledException">
        /// If the task was canceled.
        /// </exception>
        /// <exception cref="System.AggregateException">
        /// If the task has exceptions
        /// </exception>
        private TReturn ShowDialog<TReturn>(
            IWindowOwner owner,
            Task<TReturn> task,
            CancellationTokenSource actionCancelTokenSource)
        {
            // The form is created per run and disposed after the dialog closes, so each run gets a
            // fresh form bound to its own token source.
            using (var form = _cancelFormFactory.Invoke(actionCancelTokenSource))
            {
                return TaskFormExtension.ShowDialogAndReturnResult(
                    owner,
                    task,
                    form.AsClosableForm());
            }
        }
    }
}
