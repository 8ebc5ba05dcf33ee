/*
 * Starts the application with visual styles enabled and runs FrmUI as the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Batch_Modify_FileName
{
    internal static class Program
    {
        /// <summary>
        ///     应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmUI());
        }
    }
}
