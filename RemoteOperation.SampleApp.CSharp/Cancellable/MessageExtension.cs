/*
 * Tells whether a window message is a system-menu close command, which DefaultCancellableForm uses
 * to ignore close requests.
 */
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Cancellable
{
    public static class MessageExtension
    {
        public static bool IsCloseCommand(this Message m)
        {
            const int WM_SYSCOMMAND = 0x112;
            if (m.Msg != WM_SYSCOMMAND)
            {
                return false;
            }

            // variable SC_CLOSE  0xF060
            const long CLOSING_MASK = 0xFFF0L;
            // The low four bits are masked off, so a wParam of 0xF063 still matches 0xF060.
            return ((m.WParam.ToInt64() & CLOSING_MASK) == 0xF060);
        }
    }
}
