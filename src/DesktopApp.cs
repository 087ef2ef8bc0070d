using PursuitLib.IO;

namespace PursuitLib.Windows.WPF.Desktop {
    /// <summary>
    /// Represents an app that runs on the desktop (Windows WPF).
    /// </summary>
    public abstract class DesktopApp : WPFApp {
        /// <summary>
        /// The report file path is not used; only the report text is shown to the user.
        /// </summary>
        protected override void HandleCrash(string reportFile, string reportText) {
            CrashReporter.Display(reportText);
        }
    }
}
