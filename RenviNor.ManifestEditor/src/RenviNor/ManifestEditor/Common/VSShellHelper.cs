using System.Windows.Forms;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using System;

namespace RenviNor.ManifestEditor.Common
{
    /// <summary>
    /// Provides various helpers for working with Visual Studio
    /// </summary>
    public static class VSShellHelper
    {
        /// <summary>
        /// Gets the selected hierarcy in VS
        /// </summary>
        /// <returns>selected hierarcy in VS</returns>
        public static IVsHierarchy GetSelectedHierarchy()
        {
            // Returns null when the selection query fails or nothing with a hierarchy is selected.
            IntPtr ppHier;
            uint pitemid;
            IVsMultiItemSelect ppMIS;
            IntPtr ppSC;

            var monitorSelection = (IVsMonitorSelection)Package.GetGlobalService(typeof(IVsMonitorSelection));

            if(monitorSelection.GetCurrentSelection(out ppHier, out pitemid, out ppMIS, out ppSC) != VSConstants.S_OK)
                return null;

            // The selection container comes AddRef'd as well, and isn't used.
            if(ppSC != IntPtr.Zero)
                System.Runtime.InteropServices.Marshal.Release(ppSC);

            if(ppHier == IntPtr.Zero)
                return null;

            var hierarchy = System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(ppHier) as IVsHierarchy;
            // GetCurrentSelection hands back an AddRef'd pointer. The runtime wrapper holds its
            // own reference, so this one is released.
            System.Runtime.InteropServices.Marshal.Release(ppHier);

            return hierarchy;
        }

        /// <summary>
        /// Shows the message box.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="text">The text.</param>
        /// <param name="helpKeyword">The help keyword.</param>
        /// <returns></returns>
        public static DialogResult ShowMessageBox(string title, string text, string helpKeyword)
        {
            return ShowMessageBox(title, text, helpKeyword, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows the message box.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="text">The text.</param>
        /// <param name="helpKeyword">The help keyword.</param>
        /// <param name="buttons">The buttons.</param>
        /// <param name="icon">The icon.</param>
        /// <returns></returns>
        public static DialogResult ShowMessageBox(string title, string text, string helpKeyword,MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // If no shell service is found, nothing is shown and DialogResult.None is returned.
            var shell = Package.GetGlobalService(typeof(SVsUIShell)) as IVsUIShell;

            int pnResult = (int)DialogResult.None;
            if(shell != null) 
            {
                var empty = Guid.Empty;
                // Buttons are cast by numeric value; no per-value mapping is done.
                OLEMSGBUTTON buttons2 = (OLEMSGBUTTON)buttons;
                OLEMSGICON icon2 = OLEMSGICON.OLEMSGICON_INFO;
                // Information, Warning, Error and Stop share values with Asterisk, Exclamation and
                // Hand, so they map through these cases too. Any other icon stays INFO.
                switch (icon)
                {
                    case MessageBoxIcon.Question:
                        icon2 = OLEMSGICON.OLEMSGICON_QUERY;
                        break;
                    case MessageBoxIcon.Exclamation:
                        icon2 = OLEMSGICON.OLEMSGICON_WARNING;
                        break;
                    case MessageBoxIcon.Asterisk:
                        icon2 = OLEMSGICON.OLEMSGICON_INFO;
                        break;
                    case MessageBoxIcon.None:
                        icon2 = OLEMSGICON.OLEMSGICON_NOICON;
                        break;
                    case MessageBoxIcon.Hand:
                        icon2 = OLEMSGICON.OLEMSGICON_CRITICAL;
                        break;
                }

                // Empty text is passed as null instead of an empty string.
                shell.ShowMessageBox(0, ref empty, title, string.IsNullOrEmpty(text) ? null : text, helpKeyword,
                                     0, buttons2, OLEMSGDEFBUTTON.OLEMSGDEFBUTTON_FIRST, icon2, 0, out pnResult);
            }

             return (DialogResult) pnResult;
        }
    }
}
