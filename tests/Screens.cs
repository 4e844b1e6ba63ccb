using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// Reaches the screens' private controls and handlers, and answers the modal windows that a
    /// handler opens on the test thread: a timer ticking in their message loop hands each one to
    /// Answer. A message box, or an answer that throws, closes its window and fails the test
    /// instead of waiting for a click.
    /// </summary>
    internal sealed class Screens : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly Timer _timer = new Timer() { Interval = 20 };
        private readonly List<string> _messages = new List<string>();

        public Action<Form> Answer = form => { };

        public Screens()
        {
            _timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
                {
                    try
                    {
                        // A message box or an error dialog of WinForms.
                        if (form.GetType().Assembly == typeof(Form).Assembly)
                        {
                            throw new InvalidOperationException(Field<string>(form, "msgbox_text") ?? form.Text);
                        }
                        Answer(form);
                    }
                    catch (Exception exception)
                    {
                        _messages.Add(exception.Message);
                        form.Close();
                    }
                }
            };
            _timer.Start();
        }

        public static T Field<T>(object owner, string name)
        {
            var field = owner.GetType().GetField(name, Members);
            return field == null ? default(T) : (T)field.GetValue(owner);
        }

        /// <summary>
        /// Runs a handler or method of the screen as the event or the owner would.
        /// </summary>
        public static void Call(object owner, string name, params object[] arguments)
        {
            var method = owner.GetType().GetMethod(name, Members);
            try
            {
                method.Invoke(owner, method.GetParameters().Length == 2 && arguments.Length == 0 ? new object[] { null, EventArgs.Empty } : arguments);
            }
            catch (TargetInvocationException exception)
            {
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
            Assert.Empty(_messages);
        }
    }
}
