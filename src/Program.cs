/*
 * Starts the Windows Forms message loop with FRM_Main as its window.
 */
using System;
using System.Windows.Forms;

namespace ZenneRo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FRM_Main());
        }
    }
}
