using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    /// <summary>
    /// Helper for closable form
    /// </summary>
    public static class ClosableForm
    {
        /// <summary>
        /// Converts as <see cref="IClosableForm"/>
        /// </summary>
        /// <param name="form">
        /// The form implemented the interface <see cref="IClosableForm"/>.
        /// </param>
        /// <returns>
        /// An instance of <see cref="IClosableForm"/>.
        /// </returns>
        public static IClosableForm AsClosableForm(this Form form)
        {
            // Wraps any Form, whether or not it implements IClosableForm. Each call returns a new
            // adapter.
            return new ClosableFormAdapter(form);
        }

        /// <summary>
        /// Forwards calls to the wrapped form and owns nothing; disposing the form is left to the
        /// caller.
        /// </summary>
        private class ClosableFormAdapter : IClosableForm
        {
            private readonly Form _form;

            public ClosableFormAdapter(Form form)
            {
                _form = form;
            }

            public void Close()
            {
                _form.Close();
            }

            public void ShowDialog()
            {
                // Blocks until the form closes.
                _form.ShowDialog();
            }

            public void ShowDialog(IWin32Window owner)
            {
                _form.ShowDialog(owner);
            }
        }
    }
}
