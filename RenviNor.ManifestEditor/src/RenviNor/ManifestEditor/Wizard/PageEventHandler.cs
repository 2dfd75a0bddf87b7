/*
 * Delegate type for page events: a handler gets the object that raised the event and a
 * PageEventArgs.
 */
using System.Windows.Forms.Design;
using EnvDTE;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.TextManager.Interop;
using Microsoft.VisualStudio.Shell.Design;
using System.Windows.Forms;

namespace RenviNor.ManifestEditor.Wizard
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
