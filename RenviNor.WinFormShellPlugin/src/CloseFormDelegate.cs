namespace RenviNor.WinFormShellPlugin {
    /// <summary>
    /// Parameterless callback that Activator.Stop posts to the main form to close it on its own thread.
    /// </summary>
    public delegate void CloseFormDelegate();
}
