/*
 * Adapts an IWin32Window to IWindowOwner and shows forms modally over it; a null owner is replaced
 * by EmptyWin32Window, so ShowDialog always gets a non-null owner.
 */
using System;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public class WindowOwner : IWindowOwner
    {
        private readonly IWin32Window _owner;

        /// <summary>
        /// ownerがnullの場合はEmptyWin32Windowが指定される.
        /// </summary>
        /// <param name="owner"></param>
        public WindowOwner(IWin32Window owner)
        {
            IWin32Window tempOwner;

            if (owner == null)
            {
                tempOwner = new EmptyWin32Window();
            }
            else
            {
                tempOwner = owner;
            }

            _owner = tempOwner;
        }

        /// <summary>
        /// Owner whose Handle is always IntPtr.Zero, used only when no owner is given.
        /// </summary>
        class EmptyWin32Window : IWin32Window
        {
            public IntPtr Handle
            {
                get { return IntPtr.Zero; }
            }
        }

        public void ShowDialogInPlace(IClosableForm form)
        {
            form.ShowDialog(_owner);
        }
    }
}
