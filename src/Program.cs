/*
 * Entry point: runs the Main window's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace PokerTimer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
