/*
 * Starts the Windows Forms message loop with the project tile form as the main window.
 */
using BugTracker.Controller;
using System;
using System.Windows.Forms;

namespace BugTracker
{
    static class Program
    {

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ViewProjectForm());

        }
    }
}
