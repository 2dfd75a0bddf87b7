using System;

namespace RenviNor.ManifestEditor.Wizard
{
    /// <summary>
    /// Raised with CloseFromNext: the page that Next moves to.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page)
        {
            this.Page = page;
        }

        public WizardPage Page { get; private set; }
    }
}
