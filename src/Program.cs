/*
 * Entry point: runs Form1 as the main window on an STA thread, which WinForms needs.
 */
using System;
using System.Windows.Forms;

namespace Md5Creator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
