/*
 * Starts the tray application on a single-threaded apartment thread after registering handlers
 * that log unhandled exceptions as fatal and show them in a message box. Windows Forms UI-thread
 * exceptions and AppDomain-wide exceptions each get their own handler. Handlers are attached
 * before the message loop starts so failures during startup reach them.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;

namespace SANVoiceControllerServer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.ThreadException += (sender, args) => {
                FileLogger.Fatal("Unhandled UI Thread Exception", args.Exception);
                CustomMessageBox.Show("UI Thread Exception: " + args.Exception.Message + "\n\n" + args.Exception.StackTrace, "SanClarity", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            };
            AppDomain.CurrentDomain.UnhandledException += (sender, args) => {
                FileLogger.Fatal("Unhandled AppDomain Exception", args.ExceptionObject as Exception);
                CustomMessageBox.Show("Unhandled Exception: " + ((Exception)args.ExceptionObject).Message, "SanClarity", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            };

            // These calls come before any window is created, since
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            try
            {
                // Blocks until the context ends the message loop; anything escaping it lands in
                // the catch below.
                Application.Run(new TrayApplicationContext());
            }
            catch (Exception ex)
            {
                FileLogger.Fatal("Startup Error", ex);
                CustomMessageBox.Show("Startup Error: " + ex.Message + "\n\n" + ex.StackTrace, "SanClarity", MessageBoxButtons.OK, MessageBoxIcon.None, null);
            }
        }
    }
}
