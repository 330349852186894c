/*
 * Entry point: turns on visual styles, then runs the main window's message loop until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Snippets_Generator_for_SQL_Server
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
