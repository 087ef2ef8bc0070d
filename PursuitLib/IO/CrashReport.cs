using System;
using System.IO;

namespace PursuitLib.IO {
    /// <summary>
    /// Writes the report of a crash to a new file.
    /// </summary>
    public static class CrashReport {
        public static (string File, string Text) Write(Exception exception, string folder) {
            DateTime time = DateTime.Now;
            string text = "Crash report, " + time + Environment.NewLine + exception;
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "crash-" + time.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
            File.WriteAllText(file, text);
            return (file, text);
        }
    }
}
