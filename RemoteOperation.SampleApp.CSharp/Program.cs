/*
 * Sets Windows Forms rendering defaults before any window exists, then runs SampleForm with a
 * VkObject created here. The using block disposes that object only after the form's message loop
 * has ended.
 */
using System;
using System.Windows.Forms;
using Keyence.VkViewer.RemoteOperation.Client;
using RemoteOperation.SampleApp.CSharp.View;

namespace RemoteOperation.SampleApp.CSharp
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (var vkObject = VkObject.Create())
            {
                Application.Run(new SampleForm(vkObject));
            }
        }
    }
}
