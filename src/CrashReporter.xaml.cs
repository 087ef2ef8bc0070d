/*
 * Shows a modal window holding a crash report's text on the application's UI thread, and uses
 * fixed English title and message text when translations are not loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PursuitLib.Windows.WPF.Desktop {
    /// <summary>
    /// Lógica de interacción para CrashReporter.xaml
    /// </summary>
    public partial class CrashReporter : Window {
        public static void Display(string report) {
            // Does nothing when no application or dispatcher exists; Invoke blocks the caller
            // until the window is closed.
            Application.Current?.Dispatcher?.Invoke(() => new CrashReporter(report).ShowDialog());
        }
        private CrashReporter(string report) {
            InitializeComponent();
            Report.Text = report;

            if (!I18n.IsLoaded) {
                Title = "Crash report";
                Message.Content = "The program has encountered an unexpected error and cannot continue.\nSorry for any inconvenience caused.";
            }
      }

        private void Close(object sender, EventArgs e) {
            Close();
      }
    }
}
