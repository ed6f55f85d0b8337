/*
 * Starts the app on an STA thread, enabling visual styles before FrmMain runs the message loop
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }
    }
}
