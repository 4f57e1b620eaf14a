/*
 * Checks that Exit ends the tray loop and hides the icon, and that fatal logging keeps the message
 * with or without an exception.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SANVoiceControllerServer
{
    public class ProgramTests
    {
        [Fact]
        public void ExitEndsTheTrayLoopAndHidesTheIcon()
        {
            var context = new TrayApplicationContext();
            // Idle fires once the loop runs, so the click happens inside it and ExitThread lets
            // Run return.
            Application.Idle += (sender, args) => context.trayIcon.ContextMenuStrip.Items[0].PerformClick();
            Application.Run(context);
            Assert.False(context.trayIcon.Visible);
        }

        [Fact]
        public void FatalLogsTheMessageWithOrWithoutAnException()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log");
            // Removes earlier entries so only these two calls are read.
            File.Delete(log);
            FileLogger.Fatal("Startup Error", new Exception("boom"));
            FileLogger.Fatal("Unhandled AppDomain Exception", null);
            string text = File.ReadAllText(log);
            Assert.Contains("Startup Error" + Environment.NewLine + "System.Exception: boom", text);
            Assert.Contains("Unhandled AppDomain Exception", text);
        }
    }
}
