/*
 * Builds an 800 by 600 MDI main window, opens one editor for the PLC_PRG element of Project inside
 * it, and runs the message loop until the main window closes.
 */
using System;
using System.Windows.Forms;
using CPDev.Stubs;

namespace CPDev.Example
{
    /// <summary>
    /// Opens one unlocked editor window inside the stand-in main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            MainWindowStandIn main = new MainWindowStandIn();
            main.Width = 800;
            main.Height = 600;
            CPDIChild editor = new CPDIChild();
            editor.ContentName = "PLC_PRG";
            editor.Text = editor.ContentName;
            editor.DisplayElement = "PLC_PRG";
            editor.MasterProject = "Project";
            editor.MdiParent = main;
            // A new editor starts locked and refuses edits until this call.
            editor.LockContents(false);
            editor.Show();
            Application.Run(main);
        }
    }
}
