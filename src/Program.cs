using System;
using System.Windows.Forms;

namespace GUI
{
    /// <summary>
    /// Entry point class; the command-line arguments are handed on unchanged to the main form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
