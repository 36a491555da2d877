/*
 * Runs the main window, frmMain, in the Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace TGRAM
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
