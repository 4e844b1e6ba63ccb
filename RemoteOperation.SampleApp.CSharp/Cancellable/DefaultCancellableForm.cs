/*
 * Modal progress dialog whose buttons signal the caller's CancellationTokenSource objects rather
 * than closing anything. The one-argument constructor shows only Cancel; the two-argument one also
 * shows Complete. WndProc ignores system close commands, so the dialog stays up until code closes
 * it, as TaskFormExtension does when the task ends.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public partial class DefaultCancellableForm : Form
    {
        private readonly CancellationTokenSource _completeTokenSource;
        private readonly CancellationTokenSource _cancelTokenSource;

        /// <summary>
        /// "Cancel"ボタンのみ付いているメッセージボックス.
        /// 実行完了した場合はフォームを閉じてreturnされる.
        /// </summary>
        public DefaultCancellableForm(CancellationTokenSource cancelTokenSource)
        {
            _cancelTokenSource = cancelTokenSource;
            InitializeComponent();
            // Only Cancel is shown, moved to (84, 50) in place of the two-button layout;
            // _completeTokenSource stays null and is read only by the hidden Complete button.
            _completeButton.Visible = false;
            _cancelButton.Location = new System.Drawing.Point(84, 50);
        }

        /// <summary>
        /// "Cancel"ボタンと"Complete"ボタンが付いているメッセージボックス.
        /// 実行完了した場合はフォームを表示したままで終了し, returnはされない.
        /// </summary>
        public DefaultCancellableForm(CancellationTokenSource cancelTokenSource,
                                      CancellationTokenSource completeTokenSource)
        {
            _completeTokenSource = completeTokenSource;
            _cancelTokenSource = cancelTokenSource;
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // Close from the system menu, title bar or Alt+F4 is dropped; Close() from code sends
            // no WM_SYSCOMMAND, so it still closes the form.
            if (m.IsCloseCommand())
            {
                return;
            }

            base.WndProc(ref m);
        }

        private void _completeButton_Click(object sender, EventArgs e)
        {
            _completeTokenSource.Cancel();
            // Both buttons are disabled after either is pressed, so only the first choice is
            // signalled; the form stays open until the task ends.
            _cancelButton.Enabled = false;
            _completeButton.Enabled = false;
        }

        private void _cancelButton_Click(object sender, EventArgs e)
        {
            _cancelTokenSource.Cancel();
            _cancelButton.Enabled = false;
            _completeButton.Enabled = false;
        }
    }
}
