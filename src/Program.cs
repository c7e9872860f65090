using System;
using System.Windows.Forms;

namespace FenroTra
{
    /// <summary>
    /// Entry point class; holds only the startup routine that opens the main task window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created, or controls draw with the
            // classic look.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks on the message loop until the main task window closes.
            Application.Run(new frmMainTasks());
        }
    }
}
