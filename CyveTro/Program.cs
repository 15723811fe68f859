/*
 * Runs the control window on its own: it sets visual styles and text rendering before any window
 * exists, creates the window, calls Init, and then runs the message loop until the window closes.
 */
using System;
using System.Windows.Forms;

namespace CyveTro
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Control_main_window form = new Control_main_window();
            form.Init();
            Application.Run(form);
        }
    }
}
