/*
 * Starts the app: turns on visual styles, then runs the settings window until it closes.
 */
using CopyMouseAndKeys.Views;
using System;
using System.Windows.Forms;

namespace CopyMouseAndKeys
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
