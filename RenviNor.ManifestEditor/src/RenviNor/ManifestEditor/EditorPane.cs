/*
 * Hosts a bundle manifest in a Visual Studio editor pane, showing it both as XML text in textBox
 * and as four tabbed forms (Generation, Runtime, Service, Extension) that are kept in step with
 * each other and with the shell's IVsTextLines buffer. Changes made elsewhere in the buffer arrive
 * through OnChangeLineText, which copies the text into the XML box and refills the forms through
 * ReloadForms. Typing in the XML box runs OnTextChange, which writes the whole text back with
 * SetText and refills the forms. Form edits call MarkDirty, which rebuilds BundleData and writes
 * the generated XML into the box, and from there into the buffer. The flags updatingOnUserEdit,
 * updatingOnTextBufferLineChange, updatingOnFormEdit and isInitializing stop each path from
 * echoing back into the others. The shell must call SetSite before CreatePaneWindow, because
 * subscribing to buffer events needs the service provider; ClosePane disposes the pane, which
 * unsubscribes again.
 */
namespace RenviNor.ManifestEditor
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    using Microsoft.VisualStudio;
    using Microsoft.VisualStudio.OLE.Interop;
    using Microsoft.VisualStudio.Shell.Interop;
    using Microsoft.VisualStudio.TextManager.Interop;

    using RenviNor.OSGi;
    using RenviNor.OSGi.Configuration.BundleManifest;

    using OleConstants = Microsoft.VisualStudio.OLE.Interop.Constants;

    /// <summary>
    /// Summary description for EditorPane.
    /// </summary>
    public partial class EditorPane :
        UserControl,
        IOleCommandTarget,
        IVsWindowPane,
        IVsFindTarget,
        IVsTextLinesEvents,
        IVsDeferredDocView
    {
        /// <summary>
        /// Created in SetSite. GetVSService dereferences it without a check, so any service lookup
        /// made before SetSite throws a NullReferenceException.
        /// </summary>
        private Microsoft.VisualStudio.Shell.ServiceProvider vsServiceProvider;
        /// <summary>
        /// The shell's text buffer that holds the persisted document. SetText writes the full XML
        /// into it, and OnChangeLineText and CreatePaneWindow read the full text out of it.
        /// </summary>
        private IVsTextLines textLines;
        /// <summary>
        /// Connection-point cookie returned by Advise. Zero means the pane is not subscribed, and
        /// AdviseTextLinesEvents(false) then returns without calling Unadvise.
        /// </summary>
        private uint cookie;
        /// <summary>
        /// Passed to QueryEditFiles in CanEditFile and returned to the find dialog as
        /// VSFTPROPID_DocName.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Set on the first accepted edit so later edits skip the checkout query in CanEditFile.
        /// Nothing in this class sets it back to false.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// True while OnTextChange pushes the XML box into the buffer. OnChangeLineText checks it
        /// and ignores the buffer's echo of that write, so the box is not overwritten while the
        /// user is typing in it.
        /// </summary>
        private bool updatingOnUserEdit;
        /// <summary>
        /// True while buffer text is copied into the XML box (OnChangeLineText, CreatePaneWindow).
        /// OnTextChange ignores the resulting TextChanged, so the text is neither written back to
        /// the buffer nor treated as a user edit that needs a checkout.
        /// </summary>
        private bool updatingOnTextBufferLineChange;
        /// <summary>
        /// Set while MarkDirty writes the XML generated from the forms. OnTextChange does not
        /// reload the forms from it.
        /// </summary>
        private bool updatingOnFormEdit;
        /// <summary>
        /// Re-entrancy guard for CanEditFile. A nested call made while the query is still running
        /// returns false instead of starting a second query.
        /// </summary>
        private bool gettingCheckoutStatus;
        /// <summary>
        /// Together with findString, remembers the options and pattern of the last Find call, so
        /// Find can tell a repeated "find next" from a new search.
        /// </summary>
        private RichTextBoxFinds findOptions;
        private string findString;
        /// <summary>
        /// Opaque object handed in by SetFindState and returned by GetFindState; nothing else in
        /// the class reads it.
        /// </summary>
        private object findState;
        /// <summary>
        /// Set once Find has reported VSFR_EndOfDoc. Later calls then search the wrapped range
        /// between currentSearchLocation and originalSearchStart, and a miss there ends the search.
        /// </summary>
        private bool passedEndOfFile;
        /// <summary>
        /// Set by OnSelectionChanged. Find treats a true value as the start of a new search from
        /// the current selection.
        /// </summary>
        private bool selectionChangedByUser;
        /// <summary>
        /// Boundary at which a wrapped search stops. Find moves it to the first match, and Replace
        /// shifts it when a replacement before it changes the text length.
        /// </summary>
        private int originalSearchStart;
        /// <summary>
        /// Where the next forward search starts, or where the next reverse search ends, as a
        /// character offset into the XML box.
        /// </summary>
        private int currentSearchLocation;
        /// <summary>
        /// Set by Replace. When the search sequence ends, Find moves the caret one character to
        /// undo the step back that Replace made.
        /// </summary>
        private bool replaced;

        /// <summary>
        /// Constructor. Needed for Windows Form Designer support
        /// </summary>
        private EditorPane()
        {
            // Designer-only path. textLines stays null, so the designer Dispose skips
            // unsubscribing, and no document data is loaded.
            this.PrivateInit(null, null);
            this.InitializeComponent();
        }

        public EditorPane(string fileName, IVsTextLines textBuffer)
        {
            // Must run before InitialLocalizationComponent, which reads every caption from
            // Resources using this culture.
            Resources.Culture = Utility.GetInstalledCultureInfo();
            // Checked before anything else is set up, because SetText, OnChangeLineText and
            // CreatePaneWindow use textLines without a null check.
            if (textBuffer == null)
            {
                throw new ArgumentNullException("textBuffer");
            }

            // InitializeComponent applies the .resx captions and creates the combo box items.
            // InitialLocalizationComponent then overwrites them, so the two calls must stay in
            // this order.
            this.InitializeComponent();
            this.InitialLocalizationComponent();

            this.PrivateInit(fileName, textBuffer);

            // Used as the source path by CreateBundleData and passed along by ReloadForms when it
            // parses edited text.
            this.manifestPath = fileName;

            // projectPath is static, so every EditorPane shares it and the most recently
            // constructed pane's directory is the one seen through ProjectPath.
            projectPath = Path.GetDirectoryName(fileName);

            // The forms are filled from Utility.CreateBundleData(manifestPath), not from
            // textLines. SetUIData holds isInitializing so the field assignments do not regenerate
            // the XML.
            this.SetUIData(this.CreateBundleData());
        }

        /// <summary>
        /// 设置UI界面上的多语言支持
        /// </summary>
        private void InitialLocalizationComponent()
        {
            // Chained assignment gives all five Add buttons the same caption; the Edit and Remove
            // groups below work the same way.
            this.button_Assemblies_Add.Text =
                this.button_Dependencies_Add.Text =
                this.button_ExtensionPoints_Add.Text = this.button_Extensions_Add.Text = this.button_Services_Add.Text =
                    Resources.BUTTON_ADD_TEXT;
            this.button_Assemblies_Edit.Text = this.button_Dependencies_Edit.Text =
                this.button_ExtensionPoints_Edit.Text = this.button_Extensions_Edit.Text =
                    this.button_Services_Edit.Text = Resources.BUTTON_EDIT_TEXT;
            this.button_Assemblies_Remove.Text =
                this.button_Dependencies_Remove.Text =
                this.button_ExtensionPoints_Remove.Text = this.button_Extensions_Remove.Text =
                    this.button_Services_Remove.Text = Resources.BUTTON_REMOVE_TEXT;

            this.tabPage_Generation.Text = Resources.TABPAGE_GENERATION_TEXT;
            this.tabPage_Runtime.Text = Resources.TABPAGE_RUNTIME_TEXT;
            this.tabPage_Service.Text = Resources.TABPAGE_SERVICE_TEXT;
            this.tabPage_Extension.Text = Resources.TABPAGE_EXTENSION_TEXT;

            this.groupBox_Generation.Text = Resources.GROUPBOX_GENERATION_TEXT;
            this.groupBox_Runtime.Text = Resources.GROUPBOX_RUNTIME_TEXT;
            this.groupBox_Service.Text = Resources.GROUPBOX_SERVICE_TEXT;
            this.groupBox_Extension.Text = Resources.GROUPBOX_EXTENSION_TEXT;

            this.label_BundleType.Text = Resources.LABEL_BUNDLE_TYPE_TEXT;
            this.label_SpecifyGeneration.Text = Resources.LABEL_SPECIFY_GENERATION_TEXT;
            this.label_BundleSymbolicName.Text = Resources.LABEL_BUNDLE_SYMBOLIC_NAME_TEXT;
            this.label_BundleVersion.Text = Resources.LABEL_BUNDLE_VERSION_TEXT;
            this.label_BundleName.Text = Resources.LABEL_BUNDLE_NAME_TEXT;
            this.label_BundleStartLevel.Text = Resources.LABEL_BUNDLE_START_LEVEL_TEXT;
            this.label_BundleActivator.Text = Resources.LABEL_BUNDLE_ACTIVATOR_TEXT;
            // The ellipsis marks that this button opens VersionRangeDialog rather than acting
            // directly.
            this.button_HostBundleVersionRangeEdit.Text = Resources.BUTTON_EDIT_TEXT + "...";
            this.checkBox_Lazy_Activate.Text = Resources.CHECKBOX_LAZY_ACTIVATE_TEXT;
            this.checkBox_StartBundle.Text = Resources.CHECKBOX_START_BUNDLE_TEXT;
            this.label_SpecifyDetail.Text = Resources.LABEL_SPECIFY_DETAIL_TEXT;
            this.label_BundleAuthor.Text = Resources.LABEL_BUNDLE_AUTHOR_TEXT;
            this.label_BundleCopyright.Text = Resources.LABEL_BUNDLE_COPYRIGHT_TEXT;
            this.label_BundleCategory.Text = Resources.LABEL_BUNDLE_CATEGORY_TEXT;
            this.label_BundleDescription.Text = Resources.LABEL_BUNDLE_DESCRIPTION_TEXT;
            this.label_BundleContactAddress.Text = Resources.LABEL_BUNDLE_CONTACT_ADDRESS_TEXT;
            this.label_BundleUpdateLocation.Text = Resources.LABEL_BUNDLE_UPDATE_LOCATION_TEXT;
            this.label_BundleManifestVersion.Text = Resources.LABEL_BUNDLE_MANIFEST_VERSION_TEXT;
            this.label_BundleDocumentLocation.Text = Resources.LABLE_BUNDLE_DOCUMENT_LOCATION_TEXT;

            this.label_RuntimeDescription.Text = Resources.LABEL_RUNTIME_DESCRIPTION_TEXT;
            this.label_RuntimeAssemblies.Text = Resources.LABEL_RUNTIME_ASSEMBLIES_TEXT;
            this.label_RuntimeAssembliesDescription.Text = Resources.LABEL_RUNTIME_ASSEMBLIES_DESCRIPTION_TEXT;
            this.label_RuntimeDependencies.Text = Resources.LABEL_RUNTIME_DEPENDENCIES_TEXT;
            this.label_RuntimeDependenciesDescription.Text = Resources.LABEL_RUNTIME_DEPENDENCIES_DESCRIPTION_TEXT;

            this.label_ServiceDescription.Text = Resources.LABEL_SERVICE_DESCRIPTION_TEXT;

            this.label_ExtensionDescription.Text = Resources.LABEL_EXTENSION_DESCRIPTION_TEXT;
            this.label_Extension_ExtensionPoints.Text = Resources.LABEL_EXTENSION_EXTENSION_POINTS_TEXT;
            this.label_Extension_ExtensionPointsDescription.Text = Resources.LABEL_EXTENSION_EXTENSION_POINTS_DESCRIPTION_TEXT;
            this.label_Extension_Extensions.Text = Resources.LABEL_EXTENSION_EXTENSIONS_TEXT;
            this.label_Extension_ExtensionsDescription.Text = Resources.LABEL_EXTENSION_EXTENSIONS_DESCRIPTION_TEXT;

            this.label_Error.Text = Resources.LABEL_ERROR_TEXT;

            // The items are replaced in a fixed order: index 0 is the host bundle and index 1 is
            // the fragment bundle. SetVaulesToUI, IsValidated and
            // comboBox_BundleType_SelectedIndexChanged all depend on these indexes.
            this.comboBox_BundleType.Items.Clear();
            this.comboBox_BundleType.Items.Add(Resources.STRING_BUNDLETYPE_HOSTBUNDLE);
            this.comboBox_BundleType.Items.Add(Resources.STRING_BUNDLETYPE_FRAGMENTBUNDLE);
        }

        /// <summary>
        /// Initializes text buffer and file name
        /// </summary>
        /// <param name="fileName">Name of bound file</param>
        /// <param name="textBuffer">Text buffer</param>
        private void PrivateInit(string fileName, IVsTextLines textBuffer)
        {
            // Clears the echo-suppression flags before any event can fire. textBuffer may be null
            // when this is called from the designer constructor.
            this.updatingOnTextBufferLineChange = false;
            this.updatingOnUserEdit = false;
            this.gettingCheckoutStatus = false;
            this.textLines = textBuffer;
            this.fileName = fileName;
        }

        /// <summary>
        /// Add / Remove IVsTextLinesEevent from connection point
        /// </summary>
        /// <param name="subscribe">
        ///       Determine if caller wants to add or remove event
        /// </param>
        private void AdviseTextLinesEvents(bool subscribe)
        {
            // A null textLines makes cpt null, and the subscription step is skipped. The text
            // manager registration below still runs in that case.
            IConnectionPointContainer cpt = (IConnectionPointContainer)this.textLines;
            if (cpt != null)
            {
                IConnectionPoint cp;
                Guid id = typeof(IVsTextLinesEvents).GUID;
                // Looks up the connection point keyed by the IVsTextLinesEvents GUID. This is how
                // the buffer comes to call OnChangeLineText on this pane.
                cpt.FindConnectionPoint(ref id, out cp);
                if (subscribe)
                {
                    // The cookie is kept so that the same subscription can be removed in the
                    // unsubscribe branch.
                    cp.Advise(this, out this.cookie);
                }
                else
                {
                    // A zero cookie means there is nothing to remove. The early return also skips
                    // UnregisterIndependentView below.
                    if (this.cookie == 0)
                    {
                        return;
                    }

                    // The cookie is reset to zero after Unadvise, so a second unsubscribe call
                    // returns early instead of calling Unadvise twice.
                    cp.Unadvise(this.cookie);
                    this.cookie = 0;
                }
            }

            // Registers or unregisters the pane as an independent view of textLines with the text
            // manager. This happens after the connection-point step and in the same subscribe
            // direction.
            IVsTextManager vsTextManager = (IVsTextManager)this.GetVSService(typeof(SVsTextManager));
            if (vsTextManager != null)
            {
                if (subscribe)
                {
                    vsTextManager.RegisterIndependentView(this, this.textLines);
                }
                else
                {
                    vsTextManager.UnregisterIndependentView(this, this.textLines);
                }
            }
        }

        /// <summary>
        /// Check to see if file can be edited. If file is read-only
        /// ask the user if its OK to change file from server.
        /// </summary>
        /// <returns>
        /// True - File is editable
        /// False - File is read-only
        /// </returns>
        private bool CanEditFile()
        {
            // Returns false while a query is already running, so an edit made during the query is
            // refused rather than triggering a second query.
            if (this.gettingCheckoutStatus)
            {
                return false;
            }

            try
            {
                this.gettingCheckoutStatus = true;

                // Asks the shell whether this one file may be edited, with no flags and no file
                // info. Depending on source control settings, the shell may prompt for a checkout.
                IVsQueryEditQuerySave2 queryEditQuerySave = (IVsQueryEditQuerySave2)this.GetVSService(typeof(SVsQueryEditQuerySave));
                string[] fileNamesArray = { this.fileName };
                uint editVerdict;
                uint moreInfo;

                // Editing is allowed only when the call succeeds and the verdict is exactly
                // QER_EditOK. Any other verdict, or a failed HRESULT, falls through to return
                // false.
                if (ErrorHandler.Succeeded(queryEditQuerySave.QueryEditFiles(0, 1, fileNamesArray, null, null, out editVerdict, out moreInfo)) &&
                     editVerdict == (uint)tagVSQueryEditResult.QER_EditOK)
                {
                    return true;
                }
            }
            finally
            {
                // The finally block clears the guard even if the service cast or the query throws,
                // so later edits can ask again.
                this.gettingCheckoutStatus = false;
            }

            // Some how we failed to make file editable
            return false;
        }

        /// <summary>
        /// Gets service from service provider.
        /// </summary>
        /// <param name="serviceType">Type of service to retrieve.</param>
        /// <returns>
        /// Service requested or null if unable to find service.
        /// </returns>
        private object GetVSService(Type serviceType)
        {
            return this.vsServiceProvider.GetService(serviceType);
        }

        /// <summary>
        /// Synchronizes view with text buffer
        /// </summary>
        /// <param name="sender">Sender of event.</param>
        /// <param name="e">Event arguments</param>
        private void OnTextChange(object sender, EventArgs e)
        {
            // Skips text copied in from the buffer. Only user typing, and XML written by
            // MarkDirty, goes on to the buffer.
            if (!this.updatingOnTextBufferLineChange)
            {
                // Only the first edit asks CanEditFile. If that edit is refused, Undo reverts the
                // keystroke in the XML box and the buffer is left untouched.
                if (!this.isDirty)
                {
                    // VisualStudio legacy: Need to call this before marking text buffer as dirty.
                    // If file is readonly or if check-out fails.
                    if (!this.CanEditFile())
                    {
                        // Don't allow user to enter text.
                        this.textBox.Undo();
                        return;
                    }

                    this.isDirty = true;
                }

                try
                {
                    // While true, the notifications from ReplaceLines are ignored in
                    // OnChangeLineText. The forms are reloaded from text typed here, not from
                    // text that MarkDirty generates from them.
                    this.updatingOnUserEdit = true;
                    // Replaces the whole buffer with the box text. Because updatingOnUserEdit is
                    // set, OnChangeLineText ignores the notification that this write raises.
                    this.SetText(this.textBox.Text);
                    // When MarkDirty produced the text, the forms are already the source.
                    // Reloading them here would reassign every field through SetVaulesToUI while
                    // the user is editing one of them.
                    if (!this.updatingOnFormEdit)
                    {
                        this.ReloadForms(this.textBox.Text);
                    }
                }
                finally
                {
                    // The finally block clears the flag even when SetText throws, so later buffer
                    // changes from elsewhere are not ignored.
                    this.updatingOnUserEdit = false;
                }
            }
        }

        /// <summary>
        /// Occurs when the selection changes
        /// </summary>
        /// <param name="sender">Sender of event.</param>
        /// <param name="e">Event arguments.</param>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            // Any selection change, including one made by code, makes the next Find call start a
            // new search from the selection.
            this.selectionChangedByUser = true;
        }

        /// <summary>
        /// Processes mnemonics for all dialog characters except the space.
        /// </summary>
        /// <param name="charCode">Character keyed.</param>
        /// <returns>True if processed.</returns>
        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        protected override bool ProcessDialogChar(char charCode)
        {
            // A space is never treated as a mnemonic. It goes to the base handling, so it can
            // still reach the focused control.
            if (charCode != ' ' && this.ProcessMnemonic(charCode))
            {
                return true;
            }

            return base.ProcessDialogChar(charCode);
        }

        /// <summary>
        /// Sets the text of the edit control.
        /// </summary>
        /// <param name="newText">The new text.</param>
        [EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted = true)]
        private void SetText(string newText)
        {
            int lineCount;
            int lastLineLength;
            // Despite its name, lineCount receives the index of the last line. Together with
            // lastLineLength it gives the end of the span (0,0)-(last line, last length), which
            // covers the entire buffer.
            ErrorHandler.ThrowOnFailure(this.textLines.GetLastLineIndex(out lineCount, out lastLineLength));

            // A null newText gives a length of 0 and a null pointer, which empties the buffer.
            int length = (newText == null) ? 0 : newText.Length;
            IntPtr pText = Marshal.StringToCoTaskMemAuto(newText);
            try
            {
                ErrorHandler.ThrowOnFailure(this.textLines.ReplaceLines(0, 0, lineCount, lastLineLength, pText, length, null));
            }
            finally
            {
                // Frees the unmanaged copy of the text even when ReplaceLines fails and
                // ThrowOnFailure throws.
                Marshal.FreeCoTaskMem(pText);
            }
        }

        /// <summary>
        /// Initializes the search string based on the selection.
        /// </summary>
        /// <param name="pvar">The search string.</param>
        private void GetInitialSearchString(out object pvar)
        {
            // An empty selection gives no initial pattern, so the find dialog keeps its own text.
            if (this.textBox.SelectionLength == 0)
            {
                pvar = null;
                return;
            }

            // Example: SelectionStart 10 and SelectionLength 5 give selectionEnd 15. The pattern
            // is used only if offsets 10 and 15 lie on the same line; a selection that spans lines
            // gives null.
            int selectionEnd = this.textBox.SelectionStart + this.textBox.SelectionLength;
            int lineEnd = this.textBox.GetLineFromCharIndex(selectionEnd);
            if (this.textBox.GetLineFromCharIndex(this.textBox.SelectionStart) != lineEnd)
            {
                pvar = null;
                return;
            }

            pvar = this.textBox.SelectedText;
        }

        /// <summary>
        /// Queries the status of a particular command
        /// </summary>
        /// <param name="pguidCmdGroup">GUID for command group (in our case always the standard 97 command set)</param>
        /// <param name="cCmds">How many commands are being passed in (in our case always one)</param>
        /// <param name="prgCmds">The commands to query the status of</param>
        /// <param name="pCmdText">Pointer to an OLECMDTEXT structure in which to return name and/or status information about a single command. It's ok to return null here.</param>
        /// <returns>S_OK</returns>
        public int QueryStatus(ref Guid pguidCmdGroup, uint cCmds, OLECMD[] prgCmds, IntPtr pCmdText)
        {
            // Only a single command per call is handled; batches and a null array return
            // E_INVALIDARG.
            if (prgCmds == null || cCmds != 1)
            {
                return VSConstants.E_INVALIDARG;
            }

            // Every standard command listed below is reported as supported. ENABLED is added per
            // case only when the action can run now.
            OLECMDF cmdf = OLECMDF.OLECMDF_SUPPORTED;

            if (pguidCmdGroup == VSConstants.GUID_VSStandardCommandSet97)
            {
                switch (prgCmds[0].cmdID)
                {
                    case (int)VSConstants.VSStd97CmdID.Cut:
                    case (int)VSConstants.VSStd97CmdID.Copy:
                        // Cut and Copy are enabled when either the XML box or the focused form
                        // text box has a selection. Exec applies them to the focused form text box
                        // first.
                        if (this.textBox.SelectionLength <= 0 && (this.GetFocusedTextBox() == null || this.GetFocusedTextBox().SelectionLength <= 0))
                        {
                            break;
                        }

                        cmdf |= OLECMDF.OLECMDF_ENABLED;
                        break;
                    case (int)VSConstants.VSStd97CmdID.Paste:
                        // Paste is enabled only if the XML box can accept plain text, even though
                        // Exec may paste into a form text box instead.
                        if (!this.textBox.CanPaste(DataFormats.GetFormat(DataFormats.Text)))
                        {
                            break;
                        }

                        cmdf |= OLECMDF.OLECMDF_ENABLED;
                        break;
                    case (int)VSConstants.VSStd97CmdID.Redo:
                        if (!this.textBox.CanRedo)
                        {
                            break;
                        }

                        cmdf |= OLECMDF.OLECMDF_ENABLED;
                        break;
                    case (int)VSConstants.VSStd97CmdID.Undo:
                        if (!this.textBox.CanUndo)
                        {
                            break;
                        }

                        cmdf |= OLECMDF.OLECMDF_ENABLED;
                        break;
                    case (int)VSConstants.VSStd97CmdID.SelectAll:
                        cmdf |= OLECMDF.OLECMDF_ENABLED;
                        break;
                    case (int)VSConstants.VSStd97CmdID.Open:
                        // Since the editor doesn't have any real UI as part of the editor
                        // let the shell assume for the Open command.
                        cmdf |= OLECMDF.OLECMDF_ENABLED;
                        break;
                    // Any other standard command is reported as unsupported, so the shell routes
                    // it to another command target.
                    default:
                        return (int)OleConstants.OLECMDERR_E_NOTSUPPORTED;
                }
            }
            else
            {
                // Commands from any other group are unsupported here. Exec returns
                // OLECMDERR_E_UNKNOWNGROUP for them instead.
                return (int)OleConstants.OLECMDERR_E_NOTSUPPORTED;
            }

            //// 'Everything seems to be ok'.
            prgCmds[0].cmdf = (uint)cmdf;
            // Reached only for handled commands, after their cmdf flags have been written back
            // into prgCmds[0].
            return VSConstants.S_OK;
        }

        /// <summary>
        /// This method executes the specified command. Our editor currently supports
        /// commands from the standard table. The supported ones are Cut, Copy, Paste,
        /// Undo, Redo, Select All and Open. All but Open are redirected to the
        /// corresponding method on a text box.
        /// </summary>
        /// <param name="pguidCmdGroup">The GUID of the command table.</param>
        /// <param name="nCmdID">The ID of the command.</param>
        /// <param name="nCmdexecopt">Options on command execution.</param>
        /// <param name="pvaIn">Input arguments.</param>
        /// <param name="pvaOut">Output arguments.</param>
        /// <returns>S_OK if successful.</returns>
        public int Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, IntPtr pvaIn, IntPtr pvaOut)
        {
            if (pguidCmdGroup == VSConstants.GUID_VSStandardCommandSet97)
            {
                // GetFocusedControl searches only the selected tab page, so a focused XML box is
                // never found there and the fallback to textBox covers it.
                TextBoxBase focusedTextBox = (TextBoxBase)this.GetFocusedTextBox() ?? this.textBox;
                switch (nCmdID)
                {
                    // Copy, Cut, Paste and Select All go to the focused form text box, else to the
                    // XML box. Undo and Redo always go to the XML box.
                    case (int)VSConstants.VSStd97CmdID.Copy:
                        focusedTextBox.Copy();
                        break;
                    case (int)VSConstants.VSStd97CmdID.Cut:
                        focusedTextBox.Cut();
                        break;
                    case (int)VSConstants.VSStd97CmdID.Paste:
                        focusedTextBox.Paste();
                        break;
                    case (int)VSConstants.VSStd97CmdID.Redo:
                        this.textBox.Redo();
                        break;
                    case (int)VSConstants.VSStd97CmdID.Undo:
                        this.textBox.Undo();
                        break;
                    case (int)VSConstants.VSStd97CmdID.SelectAll:
                        focusedTextBox.SelectAll();
                        break;
                    case (int)VSConstants.VSStd97CmdID.Open:
                        {
                            // Opens the same document in the standard text editor in a new frame
                            // and shows it. A missing shell service or frame ends the command
                            // quietly with S_OK.
                            int hr = VSConstants.S_OK;
                            IVsUIShellOpenDocument docService = (IVsUIShellOpenDocument)this.GetVSService(typeof(SVsUIShellOpenDocument));
                            if (docService == null)
                            {
                                break;
                            }

                            IVsWindowFrame frame = (IVsWindowFrame)this.GetVSService(typeof(SVsWindowFrame));
                            if (frame == null)
                            {
                                break;
                            }

                            IVsWindowFrame newFrame;
                            Guid logicalView = VSConstants.LOGVIEWID_Primary;

                            // If newFrame is set, the result of Show replaces this hr. Whichever
                            // failure remains is thrown by ThrowOnFailure.
                            hr = docService.OpenCopyOfStandardEditor(frame, ref logicalView, out newFrame);
                            if (newFrame != null)
                            {
                                hr = newFrame.Show();
                            }

                            ErrorHandler.ThrowOnFailure(hr);
                        }

                        break;

                    default:
                        return (int)OleConstants.OLECMDERR_E_NOTSUPPORTED;
                }
            }
            else
            {
                return (int)OleConstants.OLECMDERR_E_UNKNOWNGROUP;
            }

            return VSConstants.S_OK;
        }

        /// <summary>
        /// Gets properties of this control.
        /// </summary>
        /// <param name="propid">Determines properties to be retrieved.</param>
        /// <param name="pvar">The requested value.</param>
        /// <returns>S_OK if succeeded.</returns>
        public int GetProperty(uint propid, out object pvar)
        {
            pvar = null;
            // Answers the find dialog's property queries; every other property id returns
            // E_NOTIMPL.
            switch ((int)propid)
            {
                case (int)__VSFTPROPID.VSFTPROPID_DocName:
                    pvar = this.fileName;
                    break;
                case (int)__VSFTPROPID.VSFTPROPID_InitialPattern:
                case (int)__VSFTPROPID.VSFTPROPID_InitialPatternAggressive:
                    // Both the plain and the aggressive initial-pattern requests use the current
                    // selection, as chosen by GetInitialSearchString.
                    this.GetInitialSearchString(out pvar);
                    break;
                case (int)__VSFTPROPID.VSFTPROPID_WindowFrame:
                    pvar = this.GetVSService(typeof(SVsWindowFrame));
                    break;
                case (int)__VSFTPROPID.VSFTPROPID_IsDiskFile:
                    // The document is always reported as a file on disk.
                    pvar = true;
                    break;
                default:
                    return VSConstants.E_NOTIMPL;
            }

            return VSConstants.S_OK;
        }

        /// <summary>
        /// Gets the find image.
        /// </summary>
        /// <param name="grfOptions">Find options.</param>
        /// <param name="ppSpans">Find targets.</param>
        /// <param name="ppTextImage">The find image.</param>
        /// <returns>E_NOTIMPL.</returns>
        public int GetSearchImage(uint grfOptions, IVsTextSpanSet[] ppSpans, out IVsTextImage ppTextImage)
        {
            // Search images are not offered, and GetCapabilities reports this with pfImage false.
            // The shell therefore calls Find and Replace on this pane directly.
            ppTextImage = null;
            return VSConstants.E_NOTIMPL;
        }

        /// <summary>
        /// Gets the search state.
        /// </summary>
        /// <param name="ppunk">The object that stores the search state.</param>
        /// <returns>S_OK if succeeded.</returns>
        public int GetFindState(out object ppunk)
        {
            ppunk = this.findState;
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Searches for a string.
        /// </summary>
        /// <param name="pszSearch">Searching text.</param>
        /// <param name="grfOptions">Find options.</param>
        /// <param name="fResetStartPoint">If true, then the search should always start at beginning of the document.</param>
        /// <param name="pHelper">Methods for searching.</param>
        /// <param name="pResult">If found, the search succeeded.</param>
        /// <returns>S_OK if successful.</returns>
        public int Find(
            string pszSearch,
            uint grfOptions,
            int fResetStartPoint,
            IVsFindHelper pHelper,
            out uint pResult)
        {
            // The first line of a search must be non-null; Replace, by contrast, returns S_OK on a
            // null pattern.
            if (pszSearch == null)
            {
                throw new ArgumentNullException("pszSearch");
            }

            // Every path below either keeps this NotFound value or overwrites it with Found or
            // EndOfDoc.
            pResult = (uint)__VSFINDRESULT.VSFR_NotFound;  ////default to failure. We'll explicitly set to 1 (success) when we find a match.

            int findIndex = -1;
            bool searchReverse = false;
            bool bReset = false;

            // Converts the shell's find flags into RichTextBoxFinds. Only whole word, match case
            // and backwards are mapped; other flags have no effect on the search itself.
            RichTextBoxFinds options = RichTextBoxFinds.None;
            if ((grfOptions & (uint)__VSFINDOPTIONS.FR_WholeWord) != 0)
            {
                options |= RichTextBoxFinds.WholeWord;
            }

            if ((grfOptions & (uint)__VSFINDOPTIONS.FR_MatchCase) != 0)
            {
                options |= RichTextBoxFinds.MatchCase;
            }

            if ((grfOptions & (uint)__VSFINDOPTIONS.FR_Backwards) != 0)
            {
                options |= RichTextBoxFinds.Reverse;
                searchReverse = true;
            }

            ////determine if this is a new search
            if (this.selectionChangedByUser || this.findOptions != options || this.findString != pszSearch)
            {
                this.findOptions = options;
                this.findString = pszSearch;
                this.passedEndOfFile = false;
                this.selectionChangedByUser = false;
                if (!searchReverse)
                {
                    // A forward search starts after the current selection, so the match that is
                    // already selected is not found again.
                    this.currentSearchLocation = this.textBox.SelectionStart + this.textBox.SelectionLength;
                }
                else
                {
                    this.currentSearchLocation = this.textBox.SelectionStart;
                }

                this.originalSearchStart = this.currentSearchLocation;
                // bReset marks the first call of a search; after the first Find,
                // originalSearchStart is moved onto the first match.
                bReset = true;
                this.replaced = false;
            }

            int searchFrom;
            int searchTo;
            // Unwrapped, a forward search covers current..end and a reverse search covers
            // 0..current. Wrapped, they cover current..originalSearchStart and
            // originalSearchStart..current. Example: text length 100, forward search from 45
            // covers 45..100; after wrapping, current is 0 and the range is 0..original.
            if (!this.passedEndOfFile)
            {
                searchFrom = (!searchReverse) ? this.currentSearchLocation : 0;
                searchTo = (!searchReverse) ? this.textBox.TextLength : this.currentSearchLocation;
            }
            else
            {
                searchFrom = (!searchReverse) ? this.currentSearchLocation : this.originalSearchStart;
                searchTo = (!searchReverse) ? this.originalSearchStart : this.currentSearchLocation;
            }

            ////search only if (1) there is something to search OR (2) we don't know...
            if (searchFrom < searchTo || searchTo == -1)
            {
                findIndex = this.textBox.Find(pszSearch, searchFrom, searchTo, options);
                // Find selects the match, and SelectionStart is read as the match position below.
                // That selection change raises SelectionChanged, which sets the flag; clearing it
                // here keeps the next call in the same search.
                this.selectionChangedByUser = false;

                // On the first call, originalSearchStart moves to the first match, so a wrapped
                // pass stops where the first hit was found. Example: searching forward from 45
                // with the first match at 70 sets it to 70. With no match it becomes the document
                // end, or 0 for a reverse search.
                if (bReset)
                {
                    if (!searchReverse)
                    {
                        this.originalSearchStart = (findIndex != -1) ? this.textBox.SelectionStart : this.textBox.TextLength;
                    }
                    else
                    {
                        this.originalSearchStart = (findIndex != -1) ? (this.textBox.SelectionStart + this.textBox.SelectionLength) : 0;
                    }
                }
            }

            if (findIndex != -1)
            {
                pResult = (uint)__VSFINDRESULT.VSFR_Found;
                if (!searchReverse)
                {
                    // The next forward search continues after this match; the next reverse search
                    // ends at its start.
                    this.currentSearchLocation = this.textBox.SelectionStart + this.textBox.SelectionLength;
                }
                else
                {
                    this.currentSearchLocation = this.textBox.SelectionStart;
                }
            }
            else
            {
                // No match after wrapping, or in a selection-only search, ends the sequence.
                // Setting selectionChangedByUser makes the next call a new search.
                if (this.passedEndOfFile || (grfOptions & (uint)__VSFINDOPTIONS.FR_Selection) != 0)
                {
                    ////pretend successful find to eat the message box
                    pResult = (uint)__VSFINDRESULT.VSFR_NotFound;

                    ////unselect text to signal end of search.
                    this.selectionChangedByUser = true;

                    ////get selection one char back if we just replaced
                    if (this.replaced)
                    {
                        this.replaced = false;

                        if (searchReverse)
                        {
                            if (this.textBox.SelectionStart > 0)
                            {
                                this.textBox.SelectionStart = this.textBox.SelectionStart - 1;
                            }
                        }
                        else
                        {
                            if (this.textBox.SelectionStart < this.textBox.Text.Length - 1)
                            {
                                this.textBox.SelectionStart = this.textBox.SelectionStart + 1;
                            }
                        }
                    }
                }
                else
                {
                    ////initiate find after end of file ("find next?" message box)
                    this.currentSearchLocation = searchReverse ? this.textBox.TextLength : 0;
                    // VSFR_EndOfDoc tells the caller the end was reached. The next call then
                    // searches the wrapped range.
                    this.passedEndOfFile = true;
                    pResult = (uint)__VSFINDRESULT.VSFR_EndOfDoc; ////end of file searched
                }
            }

            return VSConstants.S_OK;
        }

        /// <summary>
        /// Selects the text if there was a match.
        /// </summary>
        /// <param name="pts">The text to be selected.</param>
        /// <returns>S_OK if successful.</returns>
        public int NavigateTo(TextSpan[] pts)
        {
            if (pts == null)
            {
                throw new ArgumentNullException("pts");
            }

            ////call frame Show to make sure the frame is shown
            int hr = 0;
            // The frame is shown before selecting. With no frame service the call returns
            // E_NOTIMPL, and a failed Show returns its own HRESULT.
            IVsWindowFrame frame = (IVsWindowFrame)this.GetVSService(typeof(SVsWindowFrame));
            if (frame != null)
            {
                hr = frame.Show();
                if (ErrorHandler.Failed(hr))
                {
                    return hr;
                }
            }
            else
            {
                return VSConstants.E_NOTIMPL;
            }

            ////Select TextSpan
            if (ErrorHandler.Succeeded(hr))
            {
                if (pts.Length != 0)
                {
                    ////set selection to the beginning of the span
                    int indexStart = this.textBox.GetFirstCharIndexFromLine(pts[0].iStartLine);
                    indexStart = indexStart + pts[0].iStartIndex;
                    if (indexStart > this.textBox.Text.Length)
                    {
                        indexStart = this.textBox.Text.Length;
                    }

                    this.textBox.SelectionStart = indexStart;

                    ////set length to the length of TextSpan
                    int indexEnd = this.textBox.GetFirstCharIndexFromLine(pts[0].iEndLine);
                    indexEnd = indexEnd + pts[0].iEndIndex;
                    if (indexEnd > this.textBox.Text.Length)
                    {
                        indexEnd = this.textBox.Text.Length;
                    }

                    // An end before the start gives an empty selection at the start rather than a
                    // negative length.
                    if ((indexEnd - this.textBox.SelectionStart) >= 0)
                    {
                        this.textBox.SelectionLength = indexEnd - this.textBox.SelectionStart;
                    }
                    else
                    {
                        this.textBox.SelectionLength = 0;
                    }
                }
            }

            return hr;
        }

        /// <summary>
        /// Gets the selection as a start position and a count.
        /// Called when we did a successful match, to get the span for the "Mark" call.
        /// </summary>
        /// <param name="pts">The text span.</param>
        /// <returns>S_OK if successful.</returns>
        public int GetCurrentSpan(TextSpan[] pts)
        {
            if (pts == null)
            {
                throw new ArgumentNullException("pts");
            }

            pts[0].iStartIndex = this.textBox.SelectionStart;
            pts[0].iEndIndex = this.textBox.SelectionStart + this.textBox.SelectionLength;
            pts[0].iStartLine = 0;
            pts[0].iEndLine = 0;
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Marks a text span.
        /// </summary>
        /// <param name="pts">The text span to be marked.</param>
        /// <returns>E_NOTIMPL.</returns>
        public int MarkSpan(TextSpan[] pts)
        {
            return VSConstants.E_NOTIMPL;
        }

        /// <summary>
        /// Searches for a string and replaces it with another if found.
        /// </summary>
        /// <param name="pszSearch">The string to search for.</param>
        /// <param name="pszReplace">The replacement string.</param>
        /// <param name="grfOptions">Find options.</param>
        /// <param name="fResetStartPoint">If true, always start find at beginning of the file.</param>
        /// <param name="pHelper">The interface that supplies methods for searching.</param>
        /// <param name="pfReplaced">Non-zero if a replace occurred.</param>
        /// <returns>S_OK if succeeded.</returns>
        public int Replace(string pszSearch, string pszReplace, uint grfOptions, int fResetStartPoint, IVsFindHelper pHelper, out int pfReplaced)
        {
            // Every early return leaves pfReplaced at 0 and still reports S_OK, so the shell sees
            // "nothing replaced" rather than an error.
            pfReplaced = 0;
            if (pszSearch == null)
            {
                return VSConstants.S_OK;
            }

            if (pszReplace == null)
            {
                return VSConstants.S_OK;
            }

            // Only the current selection is replaced. The shell's preceding Find call is what
            // selects the match.
            if (this.textBox.SelectionLength == 0)
            {
                pfReplaced = 0;
                return VSConstants.S_OK;
            }

            string selectedText = this.textBox.SelectedText;

            bool ignoreCase = (grfOptions & (uint)__VSFINDOPTIONS.FR_MatchCase) == 0;
            // The selection must equal the pattern, compared with the current culture and ignoring
            // case unless FR_MatchCase is set. Otherwise nothing changes.
            if (string.Compare(selectedText, pszSearch, ignoreCase, CultureInfo.CurrentCulture) == 0)
            {
                // A replacement at or before the wrap boundary shifts that boundary by the change
                // in length. Example: replacing a 3-character match at 20 with 6 characters moves
                // a boundary at 70 to 73.
                if (this.textBox.SelectionStart <= this.originalSearchStart)
                {
                    this.originalSearchStart = this.originalSearchStart + (pszReplace.Length - selectedText.Length);
                }

                // Assigning SelectedText raises the XML box's TextChanged, so OnTextChange writes
                // the new text to the buffer and refills the forms.
                this.textBox.SelectedText = pszReplace;
                if ((grfOptions & (uint)__VSFINDOPTIONS.FR_Backwards) != 0)
                {
                    // Backwards, the caret moves from the end of the inserted text to its start,
                    // so the next reverse search ends before the replacement.
                    this.textBox.SelectionStart = this.textBox.SelectionStart - pszReplace.Length;
                }
                else
                {
                    // Forward, the caret stops one character before the end of the replacement,
                    // but not before the start of the text. Find moves it back one when the
                    // sequence ends.
                    this.textBox.SelectionStart = Math.Max(this.textBox.SelectionStart - 1, 0);
                }

                // The next Find continues from the adjusted caret. The replaced flag lets the
                // end-of-search branch in Find undo the one-character step.
                this.currentSearchLocation = this.textBox.SelectionStart;
                pfReplaced = 1;
                this.replaced = true;
            }
            else
            {
                pfReplaced = 0;
            }

            return VSConstants.S_OK;
        }

        /// <summary>
        /// Sets the search state.
        /// </summary>
        /// <param name="pUnk">The object that stores the search state.</param>
        /// <returns>S_OK if succeeded.</returns>
        public int SetFindState(object pUnk)
        {
            this.findState = pUnk;
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Notifies the find targets that a "find all references" search is taking place.
        /// </summary>
        /// <param name="notification">Notification type: started or done.</param>
        /// <returns>S_OK if succeeded.</returns>
        public int NotifyFindTarget(uint notification)
        {
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Gets the find capabilities of this find target.
        /// </summary>
        /// <param name="pfImage">Whether a text image is supported.</param>
        /// <param name="pgrfOptions">The supported find options.</param>
        /// <returns>S_OK if successful.</returns>
        public int GetCapabilities(bool[] pfImage, uint[] pgrfOptions)
        {
            if (pfImage != null && pfImage.Length > 0)
            {
                pfImage[0] = false;
            }

            if (pgrfOptions != null && pgrfOptions.Length > 0)
            {
                // Advertises backwards, the common options, document, plain, project and solution
                // scopes, and the action flags in one combined mask.
                pgrfOptions[0] = (uint)__VSFINDOPTIONS.FR_Backwards;
                pgrfOptions[0] |= (uint)__VSFINDOPTIONS.FR_CommonOptions;
                pgrfOptions[0] |= (uint)__VSFINDOPTIONS.FR_Document;
                pgrfOptions[0] |= (uint)__VSFINDOPTIONS.FR_ActionMask;
                pgrfOptions[0] |= (uint)__VSFINDOPTIONS.FR_Plain;
                pgrfOptions[0] |= (uint)__VSFINDOPTIONS.FR_Project;
                pgrfOptions[0] |= (uint)__VSFINDOPTIONS.FR_Solution;

                // If any of the flags above carries FR_Selection, it is removed when nothing is
                // selected, so a selection-only search is not offered.
                if (this.textBox.SelectionLength == 0)
                {
                    pgrfOptions[0] = pgrfOptions[0] & (~(uint)__VSFINDOPTIONS.FR_Selection);
                }
            }

            return VSConstants.S_OK;
        }

        /// <summary>
        /// Gets the rectangle for the visible match on the screen.
        /// </summary>
        /// <param name="prc">The rectangle of the match.</param>
        /// <returns>E_NOTIMPL.</returns>
        public int GetMatchRect(RECT[] prc)
        {
            return VSConstants.E_NOTIMPL;
        }

        /// <summary>
        /// Gets the CmdUIGuid for the Find Target.
        /// </summary>
        /// <param name="pGuidCmdId">The Command UI Guid.</param>
        /// <returns>S_OK if successful.</returns>
        public int get_CmdUIGuid(out Guid pGuidCmdId)
        {
            // The find UI is keyed to the editor factory's GUID.
            pGuidCmdId = GuidList.guidEditorFactory;
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Called by the environment to create a doc view when the file is opened, but not shown to the user.
        /// </summary>
        /// <param name="ppUnkDocView">An instance of IUnknown representing the document view.</param>
        /// <returns>S_OK if successful.</returns>
        [EnvironmentPermission(SecurityAction.Demand)]
        public int get_DocView(out IntPtr ppUnkDocView)
        {
            // Returns this pane's own IUnknown, so the deferred view and the pane are the same
            // object. The pointer carries a reference that the caller must release.
            ppUnkDocView = Marshal.GetIUnknownForObject(this);
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Implementation of IVsTextLinesEvents.OnChangeLineAttributes. Nothing to do here.
        /// </summary>
        /// <param name="iFirstLine">Specifies the first line of the buffer that has attributes to be changed</param>
        /// <param name="iLastLine">Specifies the last line of the buffer that has attributes to be changed</param>
        public void OnChangeLineAttributes(int iFirstLine, int iLastLine)
        {
        }

        /// <summary>
        /// Implementation of IVsTextLinesEvents.OnChangeLineText.
        /// </summary>
        /// <param name="pTextLineChange">The changed lines.</param>
        /// <param name="fLast">Whether this is the last change of a batch.</param>
        public void OnChangeLineText(TextLineChange[] pTextLineChange, int fLast)
        {
            // Changes that this pane caused through SetText are skipped. Only changes made
            // elsewhere in the buffer are copied into the box.
            if (!this.updatingOnUserEdit)
            {
                try
                {
                    this.updatingOnTextBufferLineChange = true;
                    int lastLine;
                    // GetLineCount returns a count, so the last line index is one less. Example: 3
                    // lines with a last line of 12 characters read the span (0,0)-(2,12). An empty
                    // buffer has one line of length 0 and gives empty text.
                    this.textLines.GetLineCount(out lastLine);
                    int lastChar;
                    this.textLines.GetLengthOfLine(lastLine - 1, out lastChar);
                    string text;
                    this.textLines.GetLineText(0, 0, lastLine - 1, lastChar, out text);

                    // Setting Text raises TextChanged. OnTextChange sees
                    // updatingOnTextBufferLineChange and neither writes back to the buffer nor
                    // asks for a checkout.
                    this.textBox.Text = text;
                    this.ReloadForms(text);
                }
                finally
                {
                    // The finally block clears the flag even if reading the buffer or filling the
                    // forms throws.
                    this.updatingOnTextBufferLineChange = false;
                }
            }
        }

        /// <summary>
        /// Fills the forms from XML text that changed in the buffer or in the XML box.
        /// </summary>
        /// <param name="text">The XML text.</param>
        private void ReloadForms(string text)
        {
            // The text is parsed from UTF-8 bytes together with manifestPath. SetUIData raises
            // isInitializing, so refilling the fields does not start MarkDirty.
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(text));
            BundleData bundleData = null;
            // A null result marks text that is not a valid manifest, and an exception text
            // whose forms can't be filled: either way the tabs are disabled and the error label
            // is shown, while the forms keep their last values.
            try
            {
                bundleData = Utility.CreateBundleData(manifestPath, ms);
                if (bundleData != null)
                {
                    // A valid manifest hides the error label, re-enables the tabs and replaces the
                    // form data.
                    label_Error.Visible = false;
                    tabControl.Enabled = true;
                    this.SetUIData(bundleData);
                }
                else
                {
                    tabControl.Enabled = false;
                    label_Error.Visible = true;
                }
            }
            catch (Exception)
            {
                tabControl.Enabled = false;
                label_Error.Visible = true;
            }
        }

        /// <summary>
        /// This method is called by Visual Studio manager when we are sited.
        /// It is also called with null when we need to break relationship with Visual Studio manager.
        /// </summary>
        /// <param name="psp">Service provider from Visual Studio.</param>
        /// <returns>S_OK</returns>
        public int SetSite(Microsoft.VisualStudio.OLE.Interop.IServiceProvider psp)
        {
            // Wraps the shell's provider for GetVSService. It must run before CreatePaneWindow,
            // which looks up the text manager.
            this.vsServiceProvider = new Microsoft.VisualStudio.Shell.ServiceProvider(psp);
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Lets Visual Studio handle every key.
        /// </summary>
        /// <param name="lpmsg">MSG to be checked.</param>
        /// <returns>S_FALSE to cause caller (Visual Studio) to handle key</returns>
        public int TranslateAccelerator(MSG[] lpmsg)
        {
            // Returning S_FALSE leaves every key to the shell's normal handling.
            return VSConstants.S_FALSE;
        }

        /// <summary>
        /// Saves editor pane view state.
        /// </summary>
        /// <param name="pStream">IStream to save state to.</param>
        /// <returns>S_OK</returns>
        public int SaveViewState(Microsoft.VisualStudio.OLE.Interop.IStream pStream)
        {
            // No view state is kept, so both save and load succeed without touching the stream.
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Loads editor pane view state.
        /// </summary>
        /// <param name="pStream">IStream to load state from.</param>
        /// <returns>S_OK</returns>
        public int LoadViewState(Microsoft.VisualStudio.OLE.Interop.IStream pStream)
        {
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Get the default size of editor pane view.
        /// </summary>
        /// <param name="pSize">Size structure to be filled in.</param>
        /// <returns>S_OK</returns>
        public int GetDefaultSize(Microsoft.VisualStudio.OLE.Interop.SIZE[] pSize)
        {
            // Reports the control's current size when the array has room; otherwise it is left
            // unchanged.
            if (pSize != null && pSize.Length >= 1)
            {
                pSize[0].cx = this.Size.Width;
                pSize[0].cy = this.Size.Height;
            }

            return VSConstants.S_OK;
        }

        /// <summary>
        /// Create the editor's window.
        /// </summary>
        /// <param name="hwndParent">Handle to the parent control.</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="cx">cx</param>
        /// <param name="cy">cy</param>
        /// <param name="hwnd">hwnd.</param>
        /// <returns>S_OK</returns>
        public int CreatePaneWindow(IntPtr hwndParent, int x, int y, int cx, int cy, out IntPtr hwnd)
        {
            // Subscribes first so that later buffer edits reach OnChangeLineText. The current text
            // is then read the same way as in OnChangeLineText.
            this.AdviseTextLinesEvents(true);
            int lastLine;
            this.textLines.GetLineCount(out lastLine);
            int lastChar;
            this.textLines.GetLengthOfLine(lastLine - 1, out lastChar);
            string text;
            this.textLines.GetLineText(0, 0, lastLine - 1, lastChar, out text);

            // The flag keeps the initial copy from being treated as a user edit. The forms are not
            // reloaded here, because the constructor already filled them from the file.
            this.updatingOnTextBufferLineChange = true;
            this.textBox.Text = text;
            this.updatingOnTextBufferLineChange = false;

            // Reparents the control's native window into the shell's window and returns that
            // handle.
            Win32Methods.SetParent(this.Handle, hwndParent);
            hwnd = this.Handle;
            // Width and height are taken as cx - x and cy - y; for example, x 0 and cx 800 give a
            // width of 800.
            this.Size = new System.Drawing.Size(cx - x, cy - y);
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Closes the editor pane.
        /// </summary>
        /// <returns>S_OK</returns>
        public int ClosePane()
        {
            // Dispose(true) unsubscribes from the buffer and releases textLines before the pane
            // goes away.
            this.Dispose(true);
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Static, so it reads and writes the value shared by all panes; each constructor
        /// overwrites it.
        /// </summary>
        public static string ProjectPath
        {
            get { return projectPath; }
            set { projectPath = value; }
        }

        private void SetUIData(BundleData data)
        {
            // Raised for the whole refill. Every field assignment raises TextChanged or
            // SelectedIndexChanged, and MarkDirty returns early while this is true.
            this.isInitializing = true;
            try
            {
                // The pane's data object is replaced. InitDefaultData rebuilds the working lists
                // from it, and SetVaulesToUI copies it into the fields.
                this._data = data;

                this.InitDefaultData();

                this.SetVaulesToUI();
            }
            finally
            {
                this.isInitializing = false;
            }
        }
        private BundleData CreateBundleData()
        {
            // Loads the manifest from manifestPath alone, without a text stream.
            return Utility.CreateBundleData(this.manifestPath);
        }

        /// <summary>
        /// Working lists that the grids bind to, the dialogs modify, and MarkDirty serializes.
        /// _data's own collections are read only in InitDefaultData.
        /// </summary>
        private IList<AssemblyData> _Assemblies_List = new List<AssemblyData>();
        private IList<DependencyData> _Dependencies_List = new List<DependencyData>();
        private IList<ServiceDataWrapper> _Services_list = new List<ServiceDataWrapper>();
        private IList<ExtensionPointData> _ExtensionPoints_List = new List<ExtensionPointData>();
        private BundleInfoData _bundle_Info = new BundleInfoData();
        private IList<ExtensionDataWrapper> _Extensions_list = new List<ExtensionDataWrapper>();

        /// <summary>
        /// Public and assigned in the constructor; ReloadForms and CreateBundleData read it.
        /// </summary>
        public string manifestPath = string.Empty;

        /// <summary>
        /// Replaced by SetUIData. Form edits write into it through GetBundleInfoFromUI before
        /// MarkDirty converts it.
        /// </summary>
        private BundleData _data = new BundleData();
        /// <summary>
        /// Lets groupBox_Generation_Paint move focus to the symbolic name only on the first paint.
        /// </summary>
        private bool isLoaded1st = true;
        /// <summary>
        /// Decides what the shared fields mean. For a host bundle, GIC_StartLevel_textBox holds the
        /// start level and GIC_Activator_textBox holds the activator type. For a fragment bundle,
        /// they hold the host symbolic name and the host version range.
        /// </summary>
        private bool isHostBundleType = true;

        /// <summary>
        /// -1 means not yet measured. AdjustColumnsWidthByCurrentValues stores each grid's first
        /// total column width here and compares later widths against it.
        /// </summary>
        private int defaultWidthAssemblies = -1;
        private int defaultWidthDependencies = -1;
        private int defaultWidthExtensionPoints = -1;
        private int defaultWidthExtensions = -1;
        private int defaultWidthServices = -1;

        private static string projectPath = string.Empty;

        private void InitDefaultData()
        {
            // Each list is cleared and refilled from _data, so it matches the data object after
            // every SetUIData.
            this._Assemblies_List.Clear();
            foreach (AssemblyData ad in this._data.Runtime.Assemblies)
            {
                this._Assemblies_List.Add(ad);
            }

            this._Dependencies_List.Clear();
            foreach (DependencyData dd in this._data.Runtime.Dependencies)
            {
                this._Dependencies_List.Add(dd);
            }

            this._Services_list.Clear();

            foreach (RenviNor.OSGi.Configuration.BundleManifest.ServiceData serviceData in this._data.Services)
            {
                string interfacesString = string.Empty;

                // Interfaces are joined with ';' and the trailing separator is removed. Example:
                // ["IA", "IB"] gives "IA;" then "IA;IB;", which is trimmed to "IA;IB". A service
                // with a null or empty interface array gets no row, so MarkDirty's output leaves
                // it out.
                if (serviceData.Interfaces != null && serviceData.Interfaces.Length > 0)
                {
                    foreach (string interfaceString in serviceData.Interfaces)
                    {
                        interfacesString += interfaceString + ";";
                    }
                }

                if (!string.IsNullOrEmpty(interfacesString))
                {
                    _Services_list.Add(new ServiceDataWrapper(serviceData.Type, interfacesString.Substring(0, interfacesString.Length - 1)));                    
                }
            }

            this._ExtensionPoints_List.Clear();
            foreach (ExtensionPointData epd in this._data.ExtensionPoints)
            {
                this._ExtensionPoints_List.Add(epd);
            }

            this._Extensions_list.Clear();
            foreach (ExtensionData ed in this._data.Extensions)
            {
                string s = string.Empty;
                // Each non-text child node is reloaded without the manifest default-namespace
                // declaration and saved as UTF-8 text. The pieces are separated by CRLF, and the
                // final Trim drops the trailing break.
                foreach (XmlNode n in ed.ChildNodes)
                {
                    MemoryStream ms = new MemoryStream();
                    XmlDocument doc = new XmlDocument();
                    if (n.NodeType != XmlNodeType.Text)
                        doc.LoadXml(n.OuterXml.Replace("xmlns=\"urn:uiosp-bundle-manifest-2.0\"", string.Empty));
                    doc.Save(ms);

                    s += Encoding.UTF8.GetString(ms.ToArray()) + "\r\n";
                }
                this._Extensions_list.Add(new ExtensionDataWrapper(ed.Point, s.Trim()));
            }

            this._bundle_Info = new BundleInfoData();
            // With no BundleInfo, the fresh object is attached to _data. Otherwise _bundle_Info
            // aliases _data.BundleInfo. In both cases GetBundleInfoFromUI writes into the object
            // that _data holds.
            if (this._data.BundleInfo == null)
            {
                this._data.BundleInfo = this._bundle_Info;
            }
            else
            {
                this._bundle_Info = this._data.BundleInfo;
            }
        }
        private void SetVaulesToUI()
        {
            // A bundle with no host symbolic name is a host bundle. Setting the combo index first
            // matters: if the index changes, its handler clears the shared fields, which are then
            // filled below.
            this.isHostBundleType = string.IsNullOrEmpty(this._data.HostBundleSymbolicName);
            this.comboBox_BundleType.SelectedIndex = this.isHostBundleType ? 0 : 1;

            this.GIC_Name_textBox.Text = this._data.Name;
            this.GIC_SymbolicName_textBox.Text = this._data.SymbolicName;
            if (this.isHostBundleType)
            {
                // A start level of -1 means unset and shows as an empty box.
                this.GIC_StartLevel_textBox.Text = (this._data.StartLevel == -1 ? string.Empty : this._data.StartLevel.ToString());
            }
            else
            {
                this.GIC_StartLevel_textBox.Text = this._data.HostBundleSymbolicName;
            }
            this.GIC_Version_textBox.Text = (this._data.Version == null) ? string.Empty : this._data.Version.ToString();

            if (this.isHostBundleType)
            {
                this.GIC_Activator_textBox.Text = ((this._data.Activator == null) || string.IsNullOrEmpty(this._data.Activator.Type)) ? string.Empty : this._data.Activator.Type;
                // Lazy is checked unless there is no activator or its policy is Manual. Start
                // Bundle is checked for every state except Stopped.
                this.checkBox_Lazy_Activate.Checked = ((this._data.Activator == null) || ((this._data.Activator.Policy) == ActivatorPolicy.Manual)) ? false : true;
                this.checkBox_StartBundle.Checked = (this._data.InitializedState == BundleInitializedState.Stopped) ? false : true;
            }
            else
            {
                // For a fragment bundle the activator box shows the host version range. The
                // checkboxes keep their values, but the type handler has hidden them.
                this.GIC_Activator_textBox.Text = (this._data.HostBundleVersion == null) ? string.Empty : (this._data.HostBundleVersion).ToString();
            }

            this.ManifestVer_textBox.Text = this._bundle_Info.ManifestVersion;
            this.UpdateLoc_textBox.Text = this._bundle_Info.UpdateLocation;
            this.Category_textBox.Text = this._bundle_Info.Category;
            this.DocLocation_textBox.Text = this._bundle_Info.DocumentLocation;
            this.Author_textBox.Text = this._bundle_Info.Author;
            this.Des_textBox.Text = this._bundle_Info.Description;
            this.ContactAdd_textBox.Text = this._bundle_Info.ContactAddress;
            this.Copyright_textBox.Text = this._bundle_Info.Copyright;

            // Rebinds all five grids to the rebuilt lists.
            this.RefreshDataSource(DataType.Assemblies);
            this.RefreshDataSource(DataType.Dependencies);
            this.RefreshDataSource(DataType.ExtensionPoints);
            this.RefreshDataSource(DataType.Extensions);
            this.RefreshDataSource(DataType.Services);
        }

        /// <summary>
        /// 刷新由数据绑定的DataGridView控件
        /// </summary>
        private void RefreshDataSource(DataType type)
        {
            switch (type)
            {
                case DataType.Assemblies:
                    {
                        // The binding is cleared first, so assigning the same list object again
                        // rebuilds the rows. An empty list hides the real grid and shows its Fake
                        // twin, bound to an empty list of the same element type so that only the
                        // column headers appear.
                        this.dataGridView_Assemblies.DataSource = null;
                        if (this._Assemblies_List.Count > 0)
                        {
                            this.dataGridView_Assemblies.Visible = true;
                            this.dataGridView_Assemblies_Fake.Visible = false;
                            this.dataGridView_Assemblies.DataSource = this._Assemblies_List;

                            AdjustColumnsWidthByCurrentValues(this.dataGridView_Assemblies, ref this.defaultWidthAssemblies);
                        }
                        else
                        {
                            this.dataGridView_Assemblies.Visible = false;
                            this.dataGridView_Assemblies_Fake.Visible = true;
                            this.dataGridView_Assemblies_Fake.DataSource = new List<AssemblyData>();
                        }
                    }
                    break;
                case DataType.Dependencies:
                    {
                        this.dataGridView_Dependencies.DataSource = null;
                        if (this._Dependencies_List.Count > 0)
                        {
                            this.dataGridView_Dependencies.Visible = true;
                            this.dataGridView_Dependencies_Fake.Visible = false;
                            this.dataGridView_Dependencies.DataSource = this._Dependencies_List;

                            AdjustColumnsWidthByCurrentValues(this.dataGridView_Dependencies, ref this.defaultWidthDependencies);
                        }
                        else
                        {
                            this.dataGridView_Dependencies.Visible = false;
                            this.dataGridView_Dependencies_Fake.Visible = true;
                            this.dataGridView_Dependencies_Fake.DataSource = new List<DependencyData>();
                        }
                    }
                    break;
                case DataType.ExtensionPoints:
                    {
                        this.dataGridView_ExtensionPoints.DataSource = null;
                        if (this._ExtensionPoints_List.Count > 0)
                        {
                            this.dataGridView_ExtensionPoints.Visible = true;
                            this.dataGridView_ExtensionPoints_Fake.Visible = false;
                            this.dataGridView_ExtensionPoints.DataSource = this._ExtensionPoints_List;

                            AdjustColumnsWidthByCurrentValues(this.dataGridView_ExtensionPoints, ref this.defaultWidthExtensionPoints);
                        }
                        else
                        {
                            this.dataGridView_ExtensionPoints.Visible = false;
                            this.dataGridView_ExtensionPoints_Fake.Visible = true;
                            this.dataGridView_ExtensionPoints_Fake.DataSource = new List<ExtensionPointData>();
                        }
                    }
                    break;
                case DataType.Extensions:
                    {
                        this.dataGridView_Extensions.DataSource = null;
                        if (this._Extensions_list.Count > 0)
                        {
                            this.dataGridView_Extensions.Visible = true;
                            this.dataGridView_Extensions_Fake.Visible = false;
                            // Extension rows hold multi-line XML. They are first sized to their
                            // content, then AdjustRowsHeightByCurrentValues caps each height and
                            // fixes it.
                            this.dataGridView_Extensions.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                            this.dataGridView_Extensions.DataSource = this._Extensions_list;

                            AdjustColumnsWidthByCurrentValues(this.dataGridView_Extensions, ref this.defaultWidthExtensions);
                            AdjustRowsHeightByCurrentValues(this.dataGridView_Extensions);
                        }
                        else
                        {
                            this.dataGridView_Extensions.Visible = false;
                            this.dataGridView_Extensions_Fake.Visible = true;
                            this.dataGridView_Extensions_Fake.DataSource = new List<ExtensionDataWrapper>();
                        }
                    }
                    break;
                case DataType.Services:
                    {
                        this.dataGridView_Services.DataSource = null;
                        if (this._Services_list.Count > 0)
                        {
                            this.dataGridView_Services.Visible = true;
                            this.dataGridView_Services_Fake.Visible = false;
                            this.dataGridView_Services.DataSource = this._Services_list;

                            AdjustColumnsWidthByCurrentValues(this.dataGridView_Services, ref this.defaultWidthServices);
                        }
                        else
                        {
                            this.dataGridView_Services.Visible = false;
                            this.dataGridView_Services_Fake.Visible = true;
                            this.dataGridView_Services_Fake.DataSource = new List<ServiceDataWrapper>();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 根据列的内容自动调整行高度
        /// </summary>
        /// <param name="dataGridView">The grid whose rows are adjusted.</param>
        private void AdjustRowsHeightByCurrentValues(DataGridView dataGridView)
        {
            // The cap is the grid height minus the header. Example: a grid of 200 with a header of
            // 25 caps a 300-pixel row at 175.
            int VisibleMaxHeight = dataGridView.Height - dataGridView.ColumnHeadersHeight;
            Dictionary<int, int> dictHeights = new Dictionary<int, int>();
            foreach (DataGridViewRow r in dataGridView.Rows)
            {
                int height = r.Height > VisibleMaxHeight ? VisibleMaxHeight : r.Height;
                dictHeights.Add(r.Index, height);
            }

            // Heights are recorded while autosizing is still on, then reapplied with autosizing
            // off, so the capped values stay fixed.
            dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                dataGridView.Rows[i].Height = dictHeights[i];
            }
        }

        /// <summary>
        /// 根据列的内容自动调整列的宽度
        /// </summary>
        private void AdjustColumnsWidthByCurrentValues(DataGridView grid, ref int defaultWidth)
        {
            // The first call records the grid's total width in its designer Fill mode as the
            // reference for later calls.
            if (defaultWidth < 0)
            {
                defaultWidth = this.GetDataGridViewColumnsWidth(grid);
            }

            // Columns are sized to their displayed content, falling back to Fill when that is
            // narrower than the reference. Example: with a reference of 400, content of 250 fills
            // the grid, while content of 600 keeps its own widths.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            if (this.GetDataGridViewColumnsWidth(grid) < defaultWidth)
            {
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 获取一个DataGridView的所有列的宽度的总和
        /// </summary>
        private int GetDataGridViewColumnsWidth(DataGridView grid)
        {
            int totalColumnsWidth = 0;
            // Sums the current widths of all columns; a grid with no columns gives 0.
            for (int c = 0; c != grid.Columns.Count; c++)
            {
                totalColumnsWidth += grid.Columns[c].Width;
            }
            return totalColumnsWidth;
        }

        private void button_Assemblies_Add_Click(object sender, EventArgs e)
        {
            // The dialog receives the current list. A non-null ad after it closes is the new item
            // to append.
            AssembliesDialog ad = new AssembliesDialog(this._Assemblies_List);
            ad.ShowDialog();
            if (ad.ad != null)
            {
                this._Assemblies_List.Add(ad.ad);
                this.MarkDirty();
                this.RefreshDataSource(DataType.Assemblies);
                // Selects the newly appended last row, which also enables the Edit and Remove
                // buttons through SelectionChanged.
                this.dataGridView_Assemblies.Rows[this.dataGridView_Assemblies.Rows.Count - 1].Cells[0].Selected = true;
            }
        }

        private void button_Assemblies_Remove_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this loop removes at most one row. MarkDirty regenerates the
            // XML after each removal, and the grid is rebound afterwards.
            foreach (DataGridViewRow dr in this.dataGridView_Assemblies.SelectedRows)
            {
                this._Assemblies_List.Remove((AssemblyData)dr.DataBoundItem);
                this.MarkDirty();
            }
            this.RefreshDataSource(DataType.Assemblies);
        }

        private void IsValidated()
        {
            IsValidated(true);
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which is shown on its field.
        /// With setDefaultValue true, a placeholder is also written to the field and to _data.
        /// MarkDirty passes false, so invalid input only shows the error and the XML is left
        /// unchanged.
        /// </summary>
        private bool IsValidated(bool setDefaultValue)
        {
            // Clears any earlier error first, so only the current failure keeps an icon.
            errorProvider.Clear();

            if (string.IsNullOrEmpty(GIC_SymbolicName_textBox.Text.Trim()))
            {
                if (setDefaultValue)
                {
                    tabControl.SelectedTab = tabPage_Generation;
                    GIC_SymbolicName_textBox.Text = "SymbolicName";
                    _data.SymbolicName = GIC_SymbolicName_textBox.Text.Trim();
                }
                ShowError(GIC_SymbolicName_textBox, Resources.STRING_ERROR_SYMBOLIC_NAME_NOT_NULL_OR_EMPTY);
                return false;
            }

            // The version may be empty. If it is set, ValidateVersionText must accept it, and a
            // null result counts as a format error.
            if (!string.IsNullOrEmpty(GIC_Version_textBox.Text.Trim()) && Utility.ValidateVersionText(GIC_Version_textBox.Text.Trim()) == null)
            {
                ShowError(GIC_Version_textBox, string.Format(Resources.STRING_ERROR_VERSION_NOT_CORRECT_FORMAT, GIC_Version_textBox.Text.Trim()));
                if (setDefaultValue)
                {
                    tabControl.SelectedTab = tabPage_Generation;
                    GIC_Version_textBox.Text = "1.0.0.0";
                    _data.Version = Utility.ValidateVersionText(GIC_Version_textBox.Text.Trim());
                }
                return false;
            }

            if (!string.IsNullOrEmpty(ManifestVer_textBox.Text.Trim()) && Utility.ValidateVersionText(ManifestVer_textBox.Text.Trim()) == null)
            {
                ShowError(ManifestVer_textBox, string.Format(Resources.STRING_ERROR_MANIFEST_VERSION_NOT_CORRECT_FORMAT, ManifestVer_textBox.Text.Trim()));
                if (setDefaultValue)
                {
                    tabControl.SelectedTab = tabPage_Generation;
                    ManifestVer_textBox.Text = "1.0.0.0";
                    _data.BundleInfo.ManifestVersion = ManifestVer_textBox.Text.Trim();
                }
                return false;
            }

            // For a host bundle the start level is optional but must be an integer of at least 2.
            // Example: "1" fails the range check, "abc" reaches the general catch, and
            // "99999999999" reaches the OverflowException catch.
            if (isHostBundleType)
            {
                if (!string.IsNullOrEmpty(GIC_StartLevel_textBox.Text.Trim()))
                {
                    try
                    {
                        if (Convert.ToInt32(GIC_StartLevel_textBox.Text.Trim()) < 2)
                        {
                            SetDefaultValueToStartLevel(setDefaultValue);
                            ShowError(GIC_StartLevel_textBox, Resources.STRING_ERROR_START_LEVEL_NOT_SMALLER_THAN_2);
                            return false;
                        }
                    }
                    catch (OverflowException)
                    {
                        SetDefaultValueToStartLevel(setDefaultValue);
                        ShowError(GIC_StartLevel_textBox, string.Format(Resources.STRING_ERROR_START_LEVEL_NOT_GREATER_THAN, int.MaxValue.ToString()));
                        return false;
                    }
                    catch
                    {
                        SetDefaultValueToStartLevel(setDefaultValue);
                        ShowError(GIC_StartLevel_textBox, string.Format(Resources.STRING_ERROR_START_LEVEL_NOT_CORRECT_FORMAT, GIC_StartLevel_textBox.Text.Trim()));
                        return false;
                    }
                }
            }
            else
            {
                // For a fragment bundle the same box holds the host symbolic name, which must not
                // be empty.
                if (comboBox_BundleType.SelectedIndex != 0 && string.IsNullOrEmpty(GIC_StartLevel_textBox.Text.Trim()))
                {
                    if (setDefaultValue)
                    {
                        tabControl.SelectedTab = tabPage_Generation;
                        GIC_StartLevel_textBox.Text = "HostBundleSymbolicName";
                        _data.HostBundleSymbolicName = GIC_StartLevel_textBox.Text;
                    }
                    ShowError(GIC_StartLevel_textBox, Resources.STRING_ERROR_HOSTBUNDLE_SYMBOLICNAME_NOT_NULL_OR_EMPTY);
                    return false;
                }
            }

            return true;
        }

        private void SetDefaultValueToStartLevel(bool setDefaultValue)
        {
            if (setDefaultValue)
            {
                tabControl.SelectedTab = tabPage_Generation;
                GIC_StartLevel_textBox.Text = "2";
                _data.StartLevel = 2;
            }
        }

        private void ShowError(Control control, string warningMsg)
        {
            // Focus moves to the failing field, and its single error icon replaces any other.
            control.Focus();
            errorProvider.Clear();
            errorProvider.SetError(control, warningMsg);
        }

        /// <summary>
        /// 从UI界面获取包信息
        /// </summary>
        private void GetBundleInfoFromUI()
        {
            _data.Name = GIC_Name_textBox.Text.Trim();

            // Runs only after IsValidated(false) has succeeded. The Convert.ToInt32 below
            // therefore parses a value that has already been checked.
            _data.SymbolicName = GIC_SymbolicName_textBox.Text.Trim();
            if (isHostBundleType)
            {
                _data.StartLevel = string.IsNullOrEmpty(GIC_StartLevel_textBox.Text.Trim()) ? -1 : Convert.ToInt32(GIC_StartLevel_textBox.Text.Trim());
                // An activator is created only when a type is entered, with its policy taken from
                // the Lazy checkbox. An empty type removes any activator.
                if (!string.IsNullOrEmpty(GIC_Activator_textBox.Text.Trim()))
                {
                    _data.Activator = new ActivatorData();

                    _data.Activator.Type = GIC_Activator_textBox.Text.Trim();
                    _data.Activator.Policy = checkBox_Lazy_Activate.Checked ? ActivatorPolicy.Lazy : ActivatorPolicy.Manual;
                }
                else
                {
                    _data.Activator = null;
                }
            }
            else
            {
                // The shared boxes are read as the host symbolic name and the host version range.
                // An empty range box gives a null HostBundleVersion.
                _data.HostBundleSymbolicName = GIC_StartLevel_textBox.Text.Trim();
                _data.HostBundleVersion = string.IsNullOrEmpty(GIC_Activator_textBox.Text.Trim()) ? null : new VersionRange(GIC_Activator_textBox.Text.Trim());
            }

            _data.Version = string.IsNullOrEmpty(GIC_Version_textBox.Text.Trim()) ? null : Utility.ValidateVersionText(GIC_Version_textBox.Text.Trim());

            // The initialized state comes from the Start Bundle checkbox for both bundle types,
            // even though the checkbox is hidden for fragments.
            _data.InitializedState = checkBox_StartBundle.Checked ? BundleInitializedState.Started : BundleInitializedState.Stopped;

            _bundle_Info.ManifestVersion = ManifestVer_textBox.Text.Trim();
            _bundle_Info.UpdateLocation = UpdateLoc_textBox.Text.Trim();
            _bundle_Info.Category = Category_textBox.Text.Trim();
            _bundle_Info.DocumentLocation = DocLocation_textBox.Text.Trim();
            _bundle_Info.Author = Author_textBox.Text.Trim();
            _bundle_Info.Description = Des_textBox.Text.Trim();
            _bundle_Info.ContactAddress = ContactAdd_textBox.Text.Trim();
            _bundle_Info.Copyright = Copyright_textBox.Text.Trim();

            // Usually the same object that _data already holds; the assignment covers the case
            // where _bundle_Info was replaced.
            _data.BundleInfo = _bundle_Info;
        }

        private void button_Dependencies_Add_Click(object sender, EventArgs e)
        {
            DependenciesDialog dialog = new DependenciesDialog(this._Dependencies_List);
            dialog.ShowDialog();
            // A non-null _dd after the dialog closes is the new dependency. The other Add handlers
            // follow the same pattern with their own result fields.
            DependencyData dd = dialog._dd;
            if (dd != null)
            {
                _Dependencies_List.Add(dd);
                this.RefreshDataSource(DataType.Dependencies);
                this.dataGridView_Dependencies.Rows[this.dataGridView_Dependencies.Rows.Count - 1].Cells[0].Selected = true;
                this.MarkDirty();
            }
        }

        private void button_Dependencies_Remove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in this.dataGridView_Dependencies.SelectedRows)
            {
                this._Dependencies_List.Remove((DependencyData)dr.DataBoundItem);
                this.MarkDirty();
            }
            this.RefreshDataSource(DataType.Dependencies);
        }

        private void button_ExtensionPoints_Add_Click(object sender, EventArgs e)
        {
            ExtensionPointsDialog dialog = new ExtensionPointsDialog(this._ExtensionPoints_List);
            dialog.ShowDialog();
            ExtensionPointData epd = dialog.extensionPointData;
            if (epd != null)
            {
                this._ExtensionPoints_List.Add(epd);
                this.RefreshDataSource(DataType.ExtensionPoints);
                this.dataGridView_ExtensionPoints.Rows[this.dataGridView_ExtensionPoints.Rows.Count - 1].Cells[0].Selected = true;
                this.MarkDirty();
            }
        }

        private void button_ExtensionPoints_Remove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in this.dataGridView_ExtensionPoints.SelectedRows)
            {
                this._ExtensionPoints_List.Remove((ExtensionPointData)dr.DataBoundItem);
                this.MarkDirty();
            }
            this.RefreshDataSource(DataType.ExtensionPoints);
        }

        private void button_Services_Remove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in this.dataGridView_Services.SelectedRows)
            {
                this._Services_list.Remove((ServiceDataWrapper)dr.DataBoundItem);
                this.MarkDirty();
            }
            this.RefreshDataSource(DataType.Services);
        }

        private void button_Services_Add_Click(object sender, EventArgs e)
        {
            ServicesDialog dialog = new ServicesDialog(this._Services_list);
            dialog.ShowDialog();
            ServiceDataWrapper sd = dialog.serviceData;

            if (sd != null)
            {
                this._Services_list.Add(sd);
                this.RefreshDataSource(DataType.Services);
                this.dataGridView_Services.Rows[this.dataGridView_Services.Rows.Count - 1].Cells[0].Selected = true;
                this.MarkDirty();
            }
        }

        private void button_Extensions_Add_Click(object sender, EventArgs e)
        {
            ExtensionDialog dialog = new ExtensionDialog(this._Extensions_list);
            dialog.ShowDialog();
            ExtensionDataWrapper ed = dialog.extenData;
            if (ed != null)
            {
                this._Extensions_list.Add(ed);
                this.RefreshDataSource(DataType.Extensions);
                this.dataGridView_Extensions.Rows[this.dataGridView_Extensions.Rows.Count - 1].Cells[0].Selected = true;
                this.MarkDirty();
            }
        }

        private void button_Extensions_Remove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in this.dataGridView_Extensions.SelectedRows)
            {
                this._Extensions_list.Remove((ExtensionDataWrapper)dr.DataBoundItem);
                this.MarkDirty();
            }
            this.RefreshDataSource(DataType.Extensions);
        }

        private void GIC_Activator_textBox_TextChanged(object sender, EventArgs e)
        {
            // Lazy activation applies only when an activator type is set. Emptying the type
            // unchecks Lazy, and because setting Checked does not raise Click, MarkDirty runs only
            // once here.
            this.checkBox_Lazy_Activate.Enabled = !string.IsNullOrEmpty(this.GIC_Activator_textBox.Text);
            if (string.IsNullOrEmpty(this.GIC_Activator_textBox.Text))
            {
                this.checkBox_Lazy_Activate.Checked = false;
            }
            this.MarkDirty();
        }

        #region //data 数据转换成Xml文本显示在下面的TextBox中

        private void MarkDirty()
        {
            // Regenerates the XML only when the fields pass validation and the forms are not being
            // filled from data.
            if (IsValidated(false) && (!isInitializing))
            {
                this.GetBundleInfoFromUI();

                // Writing the box raises TextChanged, so OnTextChange sends the generated XML to
                // the buffer. The flag stops OnTextChange from refilling the forms from it. If the
                // checkout is refused, OnTextChange undoes the change in the box.
                this.updatingOnFormEdit = true;
                textBox.Text = Utility.ConverDataToString(this._data, this._Assemblies_List, this._Dependencies_List, this._ExtensionPoints_List, this._Extensions_list, this._Services_list, isHostBundleType);
                this.updatingOnFormEdit = false;
            }
        }

        #endregion

        private void GIC_Lazy_checkBox_Click(object sender, EventArgs e)
        {
            // Wired to Click rather than CheckedChanged, so code that sets Checked in
            // SetVaulesToUI or the type handler does not trigger MarkDirty.
            MarkDirty();
        }

        private void GIC_Start_checkBox_Click(object sender, EventArgs e)
        {
            MarkDirty();
        }

        private void button_Assemblies_Edit_Click(object sender, EventArgs e)
        {
            EditAssemblies();
        }

        private void EditAssemblies()
        {
            // The selected item is passed to the dialog. Any result other than Cancel counts as an
            // edit, regenerates the XML and rebinds the grid.
            foreach (DataGridViewRow dr in this.dataGridView_Assemblies.SelectedRows)
            {
                AssembliesDialog ad = new AssembliesDialog(this._Assemblies_List, (AssemblyData)dr.DataBoundItem);
                if (ad.ShowDialog() != DialogResult.Cancel)
                {
                    this.MarkDirty();
                    this.RefreshDataSource(DataType.Assemblies);
                }
            }
        }

        private void button_Dependencies_Edit_Click(object sender, EventArgs e)
        {
            EditDependencies();
        }

        private void EditDependencies()
        {
            foreach (DataGridViewRow dr in this.dataGridView_Dependencies.SelectedRows)
            {
                DependenciesDialog dd = new DependenciesDialog(this._Dependencies_List, (DependencyData)dr.DataBoundItem);
                if (dd.ShowDialog() != DialogResult.Cancel)
                {
                    this.MarkDirty();
                    this.RefreshDataSource(DataType.Dependencies);
                }
            }
        }

        private void button_ExtensionPoints_Edit_Click(object sender, EventArgs e)
        {
            EditExtensionPoints();
        }

        private void EditExtensionPoints()
        {
            foreach (DataGridViewRow dr in this.dataGridView_ExtensionPoints.SelectedRows)
            {
                ExtensionPointsDialog epd = new ExtensionPointsDialog(this._ExtensionPoints_List, (ExtensionPointData)dr.DataBoundItem);
                if (epd.ShowDialog() != DialogResult.Cancel)
                {
                    this.MarkDirty();
                    this.RefreshDataSource(DataType.ExtensionPoints);
                }
            }
        }

        private void button_Extensions_Edit_Click(object sender, EventArgs e)
        {
            EditExtensions();
        }

        private void button_Services_Edit_Click(object sender, EventArgs e)
        {
            EditServices();
        }

        private void EditServices()
        {
            foreach (DataGridViewRow dr in this.dataGridView_Services.SelectedRows)
            {
                ServicesDialog sd = new ServicesDialog(this._Services_list, (ServiceDataWrapper)dr.DataBoundItem);
                if (sd.ShowDialog() != DialogResult.Cancel)
                {
                    this.MarkDirty();
                    this.RefreshDataSource(DataType.Services);
                }
            }
        }

        private void GIC_Version_textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // All four Validating handlers pass false and never set e.Cancel. They mark the error
            // without writing defaults and without keeping focus in the field.
            IsValidated(false);
        }

        private void GIC_SymbolicName_textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            IsValidated(false);
        }

        private void GIC_StartLevel_textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            IsValidated(false);
        }

        private void ManifestVer_textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            IsValidated(false);
        }

        private void dataGridView_Assemblies_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and Remove are enabled only while a row is selected; the other four grids use
            // the same rule.
            this.button_Assemblies_Edit.Enabled = this.button_Assemblies_Remove.Enabled = this.dataGridView_Assemblies.SelectedRows.Count > 0;
        }

        private void dataGridView_Dependencies_SelectionChanged(object sender, EventArgs e)
        {
            this.button_Dependencies_Edit.Enabled = this.button_Dependencies_Remove.Enabled = this.dataGridView_Dependencies.SelectedRows.Count > 0;
        }

        private void dataGridView_ExtensionPoints_SelectionChanged(object sender, EventArgs e)
        {
            this.button_ExtensionPoints_Edit.Enabled = this.button_ExtensionPoints_Remove.Enabled = this.dataGridView_ExtensionPoints.SelectedRows.Count > 0;
        }

        private void dataGridView_Extensions_SelectionChanged(object sender, EventArgs e)
        {
            this.button_Extensions_Edit.Enabled = this.button_Extensions_Remove.Enabled = this.dataGridView_Extensions.SelectedRows.Count > 0;
        }

        private void dataGridView_Services_SelectionChanged(object sender, EventArgs e)
        {
            this.button_Services_Edit.Enabled = this.button_Services_Remove.Enabled = this.dataGridView_Services.SelectedRows.Count > 0;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Shared handler for the Generation text fields, so every keystroke there tries to
            // regenerate the XML.
            this.MarkDirty();
        }

        private void dataGridView_Extensions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditExtensions();
        }

        private void EditExtensions()
        {
            // Double-click and the Edit button both act on the selected rows, not on the clicked
            // cell.
            foreach (DataGridViewRow dr in this.dataGridView_Extensions.SelectedRows)
            {
                ExtensionDialog ed = new ExtensionDialog(this._Extensions_list, (ExtensionDataWrapper)dr.DataBoundItem);
                if (ed.ShowDialog() != DialogResult.Cancel)
                {
                    this.MarkDirty();
                    this.RefreshDataSource(DataType.Extensions);
                }
            }
        }

        private void dataGridView_ExtensionPoints_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditExtensionPoints();
        }

        private void dataGridView_Dependencies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditDependencies();
        }

        private void dataGridView_Assemblies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditAssemblies();
        }

        private void dataGridView_Services_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditServices();
        }

        /// <summary>
        /// Raised by SetUIData. MarkDirty returns early while it is set.
        /// </summary>
        private bool isInitializing = false;

        /// <summary>
        /// 获取获得键盘输入焦点的具体的控件
        /// </summary>
        private TextBox GetFocusedTextBox()
        {
            // Returns the focused control only if it is a TextBox on the selected tab page;
            // otherwise null.
            Control focusedControl = this.GetFocusedControl();

            if (focusedControl is TextBox)
            {
                return focusedControl as TextBox;
            }

            return null;
        }

        /// <summary>
        /// 获取获得键盘输入焦点的具体的控件
        /// </summary>
        private Control GetFocusedControl()
        {
            // Breadth-first walk that starts at the selected tab page. Focused is true only for
            // the control that holds input focus, so the first match is that control. Controls
            // outside the tab control, such as the XML box, are never found.
            List<Control> focusedControlTree = new List<Control>();
            focusedControlTree.Add(tabControl.SelectedTab);
            Control result = null;
            while (focusedControlTree.Count > 0)
            {
                result = focusedControlTree[0];

                focusedControlTree.Remove(result);

                if (result.Focused)
                {
                    return result;
                }

                foreach (Control c in result.Controls)
                {
                    focusedControlTree.Add(c);
                }
            }
            // With no focused control, this returns null.
            return null;
        }

        /// <summary>
        /// 获得焦点的tab页内自动遍历切换
        /// </summary>
        private void tabControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab and Shift+Tab move through controls of the selected tab page only, forwards or
            // backwards. Other modifier combinations are ignored.
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Modifiers == Keys.None || e.Modifiers == Keys.Shift)
                {
                    bool next = e.Modifiers != Keys.Shift;
                    Control focusedControl = this.GetFocusedControl();
                    if (focusedControl != null)
                    {
                        focusedControl = tabControl.SelectedTab.GetNextControl(focusedControl, next);
                        // Skips controls that are not tab stops, hidden or disabled. A null result
                        // from GetNextControl restarts at the start of the order, and entering a
                        // SplitContainer moves on to its first child.
                        while (focusedControl == null || !(focusedControl.TabStop && focusedControl.Visible && focusedControl.Enabled))
                        {
                            focusedControl = tabControl.SelectedTab.GetNextControl(focusedControl, next);

                            if (focusedControl is SplitContainer)
                            {
                                focusedControl = focusedControl.GetNextControl(null, next);
                            }
                        }

                        focusedControl.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// 选项卡切换事件
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the order in which the designer adds the tabs: Generation, Runtime,
            // Service, Extension.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    FocusOnTextBox(this.GIC_SymbolicName_textBox);
                    break;
                case 1:
                    this.button_Assemblies_Add.Focus();
                    break;
                case 2:
                    this.button_Services_Add.Focus();
                    break;
                case 3:
                    this.button_ExtensionPoints_Add.Focus();
                    // The extension grid is rebound when its tab is shown, so row heights are
                    // recomputed against the grid's size at that moment.
                    this.RefreshDataSource(DataType.Extensions);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 第一次加载后，焦点停留在SymbolicName文本框上
        /// </summary>
        private void groupBox_Generation_Paint(object sender, PaintEventArgs e)
        {
            // After the first paint the flag is cleared, so later repaints do not pull focus back
            // to this field.
            if (!isLoaded1st)
                return;
            FocusOnTextBox(this.GIC_SymbolicName_textBox);
            isLoaded1st = false;
        }

        /// <summary>
        /// 设置TextBox的焦点并且选择TextBox中的所有文本
        /// </summary>
        private void FocusOnTextBox(TextBox control)
        {
            control.Focus();
            control.SelectAll();
        }

        #region Bundle的类型选择：普通的Bundle和片段Bundle

        /// <summary>
        /// 包的类型改变
        /// </summary>
        private void comboBox_BundleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both cases clear the shared boxes, because their meaning changes with the bundle
            // type. Setting GIC_Activator_textBox.Text starts MarkDirty before isHostBundleType is
            // updated, so the MarkDirty at the end of each case is the one that uses the new type.
            switch (comboBox_BundleType.SelectedIndex)
            {
                case 0:
                    label_BundleStartLevel.Text = Resources.LABEL_BUNDLE_START_LEVEL_TEXT;
                    label_BundleActivator.Text = Resources.LABEL_BUNDLE_ACTIVATOR_TEXT;

                    _data.HostBundleSymbolicName = string.Empty;
                    _data.HostBundleVersion = null;

                    GIC_StartLevel_textBox.Text = string.Empty;
                    // For a host bundle the activator type is typed directly, and both checkboxes
                    // are shown again with Start Bundle checked.
                    GIC_Activator_textBox.Enabled = true;

                    button_HostBundleVersionRangeEdit.Visible = false;

                    GIC_Activator_textBox.Text = string.Empty;
                    checkBox_Lazy_Activate.Checked = false;
                    checkBox_StartBundle.Checked = true;

                    checkBox_Lazy_Activate.Visible = true;
                    checkBox_StartBundle.Visible = true;

                    FocusOnTextBox(GIC_SymbolicName_textBox);

                    isHostBundleType = true;
                    MarkDirty();
                    break;
                case 1:
                    label_BundleStartLevel.Text = Resources.LABEL_HOSTBUNDLE_SYMBOLIC_NAME_TEXT;
                    label_BundleActivator.Text = Resources.LABEL_HOSTBUNDLE_VERSION_RANGE_TEXT;

                    GIC_StartLevel_textBox.Text = string.Empty;
                    this._data.StartLevel = -1;
                    this._data.Activator = null;

                    // For a fragment the version range box is read-only, and the range is set only
                    // through the edit button's dialog.
                    GIC_Activator_textBox.Enabled = false;

                    button_HostBundleVersionRangeEdit.Visible = true;

                    GIC_Activator_textBox.Text = string.Empty;
                    checkBox_Lazy_Activate.Visible = false;
                    checkBox_StartBundle.Visible = false;

                    isHostBundleType = false;
                    MarkDirty();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 弹出一个选择器，选择文本框的内容

        private void button_HostBundleVersionEdit_Click(object sender, EventArgs e)
        {
            // result starts as OK, and the dialog call overwrites it. A non-empty string or an OK
            // result replaces the box text, which raises TextChanged and regenerates the XML.
            DialogResult result = DialogResult.OK;
            string versionRange = GetVersionRangeString(ref result, GIC_Activator_textBox.Text);

            if (!string.IsNullOrEmpty(versionRange) || result == DialogResult.OK)
            {
                GIC_Activator_textBox.Text = versionRange;
            }
        }

        private string GetVersionRangeString(ref DialogResult result, string versionRange)
        {
            using VersionRangeDialog dialog = new VersionRangeDialog(versionRange);
            // The using declaration disposes the dialog when the method returns, after
            // verionRangeStr has been read.
            result = dialog.ShowDialog();
            return dialog.verionRangeStr;
        }

        #endregion

        #region 选项卡绘制

        private void tabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            Color fontColor = SystemColors.ControlText;
            Brush backgroundBrush = new SolidBrush(SystemColors.ControlLight);
            Brush selectedBackBrush = new SolidBrush(SystemColors.Control);
            Graphics g = e.Graphics;
            Brush brush;
            // The tab control is owner-drawn, so this runs for every tab. Each tab is filled with
            // one of two background colors and its caption is drawn rotated.
            TabPage curTabPage = tabControl.TabPages[e.Index];
            Rectangle r = tabControl.GetTabRect(e.Index);

            // The state is compared with ==, so a state that combines Selected with other flags,
            // such as focus, gets the unselected colors.
            if (e.State == DrawItemState.Selected)
            {
                brush = new SolidBrush(fontColor);
                g.FillRectangle(selectedBackBrush, e.Bounds);
            }
            else
            {
                brush = new SolidBrush(e.ForeColor);
                g.FillRectangle(backgroundBrush, e.Bounds);
            }

            Font tabFont = new Font("Segoe UI Symbol", 9, FontStyle.Regular, GraphicsUnit.Point);
            SizeF stringSize = g.MeasureString(curTabPage.Text, tabFont);

            // Moves the origin to the tab's bottom-left and rotates by -90 degrees, so text runs
            // upward along the tab. Example: a tab 30 wide and 100 high with text measuring 60 by
            // 15 is drawn at (20, 7.5), which centers it.
            g.TranslateTransform(r.X, r.Y + r.Size.Height);
            g.RotateTransform(-90);

            g.DrawString(curTabPage.Text, tabFont, brush, (r.Size.Height - stringSize.Width) / 2, (r.Size.Width - stringSize.Height) / 2);
            // The transform is reset so later drawing on this Graphics is not rotated. The brushes
            // and font created here are then disposed.
            g.ResetTransform();
            brush.Dispose();
            backgroundBrush.Dispose();
            selectedBackBrush.Dispose();
            tabFont.Dispose();
        }

        #endregion
    }
}
