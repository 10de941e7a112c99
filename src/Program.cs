/*
 * Runs the installer form on an STA thread with the command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace GadgetInstaller
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new formMain(args));
        }
    }
}
