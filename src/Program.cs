/*
 * Runs Form2 as the application's main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form2());
        }
    }
}
