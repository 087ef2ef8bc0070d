/*
 * Adapts a WPF window to the library's dialog interfaces, running Invoke calls through the
 * window's dispatcher and letting CanClose veto closing. Subclasses define Show, and the boolean
 * variant counts both false and null ShowDialog results as not confirmed.
 */
using System;
using System.ComponentModel;

using System.Windows;

using PursuitLib.Windows.WPF.Dialogs;
using System.Windows.Interop;

namespace PursuitLib.Windows.WPF.Desktop.Dialogs {
	public abstract class DesktopDialog<T> : Window, IDialog<T> {
		public DesktopDialog() {
			Closing += OnDialogClosing;
		}

		/// <summary>
		/// Checked on each closing attempt, whether the user or code starts it; false cancels the
		/// close.
		/// </summary>
		public bool CanClose { get; set; } = true;

		public IWindow Parent {
			get => null;
			set => this.SetParent(value.Handle);
		}
		public IntPtr Handle => this.GetHandle();

		public abstract T Show();

		public void Invoke(Action method) => Dispatcher.Invoke(method);
		public TResult Invoke<TResult>(Func<TResult> method) => Dispatcher.Invoke(method);
		void IDialog<T>.Close() => Close();

		private void OnDialogClosing(object sender, CancelEventArgs e) {
			if (!CanClose) e.Cancel = true;
		}
		bool IWindow.CheckAccess() => CheckAccess();
	}
	public abstract class DesktopDialogBase : DesktopDialog<bool> {
		/// <summary>
		/// Returns true only when the user confirmed the dialog.
		/// </summary>
		public override bool Show() {
			return ShowDialog() == true;
		}
	}

	public abstract class DesktopIntDialogBase : DesktopDialog<int> {

	}

	public abstract class DesktopStringDialogBase : DesktopDialog<string> {

	}
}
