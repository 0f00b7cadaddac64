/*
 * Starts the Windows Forms application, turns on test mode only when the single command-line
 * argument is "-test", and then runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace SX863xSX864xEVK
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool testMode = false;
            // Any other argument count leaves test mode off, even when one of several arguments is
            // "-test".
            if (args.Length == 1)
                foreach (string argument in args)
                    if (argument == "-test")
                        testMode = true;
            
            Application.EnableVisualStyles();
            // These display settings are applied before the first form is created.
            Application.SetCompatibleTextRenderingDefault(true);
            Application.Run(new Mainform(testMode));
        }
    }
}
