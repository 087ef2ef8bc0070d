namespace PursuitLib.Windows.WPF.Dialogs {
	/// <summary>
	/// Represents a dialog that gives back the user's answer.
	/// </summary>
	public interface IDialog<T> : IWindow {
		bool CanClose { get; set; }
		IWindow Parent { get; set; }
		T Show();
		void Close();
	}
}
