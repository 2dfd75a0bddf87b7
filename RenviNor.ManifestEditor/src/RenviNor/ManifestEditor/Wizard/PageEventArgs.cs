using System;

namespace RenviNor.ManifestEditor.Wizard
{
    /// <summary>
    /// Raised with CloseFromNext, when Next leaves a page.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
    }
}
