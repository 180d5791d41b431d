using System;
using System.Windows;

namespace Shell
{
    /// <summary>
    /// Starts the program: one window that holds the workflow tabs.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            new Application().Run(new ShellWindow());
        }
    }
}
