/*
 * Starts the Windows Forms test app: it sets visual styles and the text rendering default, then
 * runs MainForm until that form closes.
 */
using System;
using System.Windows.Forms;

namespace PelroVio.Enttec.OpenUSBControl.WinTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
