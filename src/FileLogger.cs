using System;
using System.IO;

namespace SANVoiceControllerServer
{
    // Appends fatal errors to error.log beside the executable; a null exception adds nothing.
    static class FileLogger
    {
        public static void Fatal(string message, Exception ex)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log"),
                DateTime.Now.ToString("s") + " FATAL " + message + Environment.NewLine + ex + Environment.NewLine);
        }
    }
}
