/*
 * Starts the program by enabling visual styles and running the TalnoVik form until it closes.
 */
using System;
using System.Windows.Forms;

namespace TalnoVik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new TalnoVik());
        }
    }
}
