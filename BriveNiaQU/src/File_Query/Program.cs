/*
 * Entry point: turns on visual styles and runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
