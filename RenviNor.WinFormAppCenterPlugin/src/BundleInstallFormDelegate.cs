/*
 * Declares a parameterless void delegate used to marshal progress updates onto the UI thread.
 */
namespace RenviNor.WinFormAppCenterPlugin
{
    public delegate void InvokeDelegate();
}
