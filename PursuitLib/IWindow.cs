using System;

namespace PursuitLib.Windows {
    /// <summary>
    /// Represents a window of the app.
    /// </summary>
    public interface IWindow {
        IntPtr Handle { get; }
        bool CheckAccess();
        void Invoke(Action method);
        TResult Invoke<TResult>(Func<TResult> method);
    }
}
