/*
 * Runs a WPF app that stores the --crash flag in Initialize and passes it to ExampleApp in
 * CreateApp, so CreateApp relies on Initialize running first. ExampleApp asks one question, shows
 * the answer, and then either throws or shuts the app down.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using PursuitLib.Windows;
using PursuitLib.Windows.WPF.Desktop;
using PursuitLib.Windows.WPF.Desktop.Dialogs;

namespace Example {
    /// <summary>
    /// Starts the example; with --crash, the app crashes.
    /// </summary>
    public class Program : AppBase {
        private bool crash;

        /// <summary>
        /// With explicit shutdown, the app stays alive after the dialog and message box close;
        /// ExampleApp ends it by calling Shutdown.
        /// </summary>
        [STAThread]
        public static void Main() => new Program { ShutdownMode = ShutdownMode.OnExplicitShutdown }.Run();

        protected override void Initialize(LaunchOptions options) => crash = options.Has("crash");

        protected override DesktopApp CreateApp() => new ExampleApp(crash);
    }

    /// <summary>
    /// Asks one question and shows the answer.
    /// </summary>
    public class ExampleApp : DesktopApp {
        public ExampleApp(bool crash) {
            MessageBox.Show(new QuestionDialog().Show() ? "Yes" : "No");
            // Thrown before Shutdown, so the exception leaves the constructor instead of the app
            // closing normally.
            if (crash) throw new InvalidOperationException("Started with --crash.");
            Application.Current.Shutdown();
        }
    }

    /// <summary>
    /// A yes or no question.
    /// </summary>
    public class QuestionDialog : DesktopDialogBase {
        public QuestionDialog() {
            Title = "Do you like this example?";
            Button yes = new Button { Content = "Yes" };
            // Setting DialogResult to true marks a yes answer. No is the cancel button, so Escape
            // presses it too.
            yes.Click += (sender, e) => DialogResult = true;
            Content = new StackPanel { Children = { yes, new Button { Content = "No", IsCancel = true } } };
        }
    }
}
