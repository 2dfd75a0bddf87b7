namespace RenviNor.ManifestEditor
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Win32 functions the editor pane calls.
    /// </summary>
    internal static class Win32Methods
    {
        /// <summary>
        /// Makes a window the child of another; answers the previous parent.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
    }
}
