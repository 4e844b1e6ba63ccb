/*
 * Minimal form surface that dialog helpers close and show modally.
 */
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public interface IClosableForm
    {
        void Close();
        void ShowDialog();
        void ShowDialog(IWin32Window owner);
    }
}
