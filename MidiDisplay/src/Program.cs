/*
 * Starts the program with visual styles on, then runs the message loop with the Main window until
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace Midi_Display
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Main());
        }
    }
}
