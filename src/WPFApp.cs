/*
 * Hooks the dispatcher's and the app domain's unhandled-exception events, so an uncaught exception
 * writes a crash report under the temp folder. The report's path and text go to HandleCrash, and
 * the process then exits with code 1.
 */
using System;
using System.IO;
using System.Windows;

using PursuitLib.IO;

namespace PursuitLib.Windows.WPF {
    /// <summary>
    /// Represents an app that runs on WPF and reports its crashes.
    /// </summary>
    public abstract class WPFApp {
        /// <summary>
        /// Needs Application.Current to exist already.
        /// </summary>
        protected WPFApp() {
            Application.Current.DispatcherUnhandledException += (sender, e) => Crash(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => Crash((Exception) e.ExceptionObject);
        }

        protected abstract void HandleCrash(string reportFile, string reportText);

        private void Crash(Exception exception) {
            (string file, string text) = CrashReport.Write(exception, Path.Combine(Path.GetTempPath(), "PursuitLib", "CrashReports"));
            HandleCrash(file, text);
            Environment.Exit(1);
        }
    }
}
