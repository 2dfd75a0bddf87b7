/*
 * Ways a filter key is matched, plus a parameterless callback delegate.
 */
namespace RenviNor.ManifestEditor.ToolWindows
{
    public enum FileFilterAction
    {
        AnyFile,
        ExactFile,
        Folder,
        EmptyFolder,
    }

    public delegate void InvokeDelegate();
}
