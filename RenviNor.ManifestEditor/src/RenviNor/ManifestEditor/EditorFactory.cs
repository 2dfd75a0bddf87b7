/*
 * Builds the editor for a bundle manifest: Visual Studio calls SetSite first, and the service
 * provider stored there is what CreateEditorInstance uses to create and site a text buffer when
 * the document isn't open yet. CreateEditorInstance refuses any file not named Manifest.xml. It
 * reuses an open document's buffer when that buffer is an IVsTextLines, and otherwise creates a
 * new one through the local registry. It then returns an EditorPane as the view and the buffer as
 * the document data. MapLogicalView accepts only the primary view.
 */
namespace RenviNor.ManifestEditor
{
    using System;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.TextManager.Interop;

    using IOleServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;

    /// <summary>
    /// Creates an EditorPane over the text buffer of a bundle manifest, Manifest.xml.
    /// </summary>
    [Guid(GuidList.guidEditorFactoryString)]
    public sealed class EditorFactory : IVsEditorFactory
    {
        /// <summary>
        /// Null until SetSite runs, so creating an editor for an unopened document depends on
        /// SetSite having been called.
        /// </summary>
        private Microsoft.VisualStudio.Shell.ServiceProvider serviceProvider;

        public int SetSite(IOleServiceProvider psp)
        {
            this.serviceProvider = new Microsoft.VisualStudio.Shell.ServiceProvider(psp);
            return VSConstants.S_OK;
        }

        public int Close()
        {
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Only the primary view is supported.
        /// </summary>
        public int MapLogicalView(ref Guid rguidLogicalView, out string pbstrPhysicalView)
        {
            pbstrPhysicalView = null;
            return rguidLogicalView == VSConstants.LOGVIEWID_Primary ? VSConstants.S_OK : VSConstants.E_NOTIMPL;
        }

        public int CreateEditorInstance(
            uint grfCreateDoc,
            string pszMkDocument,
            string pszPhysicalView,
            IVsHierarchy pvHier,
            uint itemid,
            IntPtr punkDocDataExisting,
            out IntPtr ppunkDocView,
            out IntPtr ppunkDocData,
            out string pbstrEditorCaption,
            out Guid pguidCmdUI,
            out int pgrfCDW)
        {
            // The out parameters get their defaults first, so every failure return leaves the view
            // and data pointers zero.
            ppunkDocView = IntPtr.Zero;
            ppunkDocData = IntPtr.Zero;
            pbstrEditorCaption = string.Empty;
            pguidCmdUI = GuidList.guidEditorFactory;
            pgrfCDW = 0;

            // The check uses only the file name, ignoring case: C:\x\MANIFEST.XML passes,
            // Manifest.xml.bak fails.
            if (!Utility.IsManifestFile(pszMkDocument))
            {
                return VSConstants.VS_E_UNSUPPORTEDFORMAT;
            }

            IVsTextLines textBuffer;
            if (punkDocDataExisting != IntPtr.Zero)
            {
                // The document is open already: the pane works on its text buffer.
                textBuffer = Marshal.GetObjectForIUnknown(punkDocDataExisting) as IVsTextLines;
                if (textBuffer == null)
                {
                    // Document data that isn't an IVsTextLines can't be shared with this pane.
                    return VSConstants.VS_E_INCOMPATIBLEDOCDATA;
                }
            }
            else
            {
                // A new text buffer, sited like the pane, holds the document's text.
                ILocalRegistry localRegistry = (ILocalRegistry)this.serviceProvider.GetService(typeof(SLocalRegistry));
                Guid bufferClass = typeof(VsTextBufferClass).GUID;
                Guid textLinesInterface = typeof(IVsTextLines).GUID;
                IntPtr buffer;
                // A failing HRESULT becomes an exception here instead of a return code.
                ErrorHandler.ThrowOnFailure(localRegistry.CreateInstance(bufferClass, null, ref textLinesInterface, (uint)Microsoft.VisualStudio.OLE.Interop.CLSCTX.CLSCTX_INPROC_SERVER, out buffer));
                try
                {
                    textBuffer = (IVsTextLines)Marshal.GetObjectForIUnknown(buffer);
                }
                finally
                {
                    // The runtime wrapper holds its own reference, so the one from CreateInstance
                    // is released; the finally releases it even when the cast throws.
                    Marshal.Release(buffer);
                }

                ((Microsoft.VisualStudio.OLE.Interop.IObjectWithSite)textBuffer).SetSite(this.serviceProvider.GetService(typeof(IOleServiceProvider)));
            }

            EditorPane pane = new EditorPane(pszMkDocument, textBuffer);
            // Each pointer carries an added reference that passes to the caller.
            ppunkDocView = Marshal.GetIUnknownForObject(pane);
            ppunkDocData = Marshal.GetIUnknownForObject(textBuffer);
            return VSConstants.S_OK;
        }
    }
}
