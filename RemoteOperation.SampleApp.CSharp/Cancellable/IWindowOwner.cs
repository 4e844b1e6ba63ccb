/*
 * Shows a closable form modally relative to an owner window.
 */
namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public interface IWindowOwner
    {
        void ShowDialogInPlace(IClosableForm form);
    }
}
