using System;
using System.Windows.Forms;

namespace ElnoVia
{
    static class Program
    {
        /// <summary>
        /// The team sheet is the main window; closing it ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ScoreSheet());
        }
    }
}
