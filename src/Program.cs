using System;
using System.Windows.Forms;

namespace synoRix
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; the other screens reach it through BBMainForm.Instance.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(BBMainForm.Instance);
        }
    }
}
