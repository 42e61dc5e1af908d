/*
 * Starts the batch program by running FormMain as the application window.
 */
using System;
using System.Windows.Forms;

namespace QUAVANO.BatchProgram
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
