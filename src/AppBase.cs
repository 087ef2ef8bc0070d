using System.Windows;

using PursuitLib.Windows;

namespace PursuitLib.Windows.WPF.Desktop {
    /// <summary>
    /// Represents a base class for an application that runs on the Desktop (Windows WPF).
    /// </summary>
    public abstract class AppBase : Application {
        DesktopApp instance;
        /// <summary>
        /// Method that creates the application.
        /// </summary>
        /// <returns>The created application.</returns>
        protected abstract DesktopApp CreateApp();
        /// <summary>
        /// Sealed so the order is fixed: Initialize runs before CreateApp, then the base raises
        /// Startup, so options are in place before the app exists.
        /// </summary>
        protected sealed override void OnStartup(StartupEventArgs e) {
            Initialize(new LaunchOptions(e.Args));
            instance = CreateApp();
            base.OnStartup(e);
        }
        protected virtual void Initialize(LaunchOptions options) { }

    }
}
