using System;
using System.Windows;
using System.Windows.Interop;

namespace PursuitLib.Windows.WPF {
    /// <summary>
    /// Extension methods for WPF windows.
    /// </summary>
    public static class WindowExtensions {
        public static IntPtr GetHandle(this Window window) => new WindowInteropHelper(window).Handle;

        /// <summary>
        /// Makes the window with the handle the window's owner.
        /// </summary>
        public static void SetParent(this Window window, IntPtr handle) => new WindowInteropHelper(window).Owner = handle;
    }
}
