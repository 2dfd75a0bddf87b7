/*
 * Tests of the bundle manifest editor pane. Open copies a sample manifest into a fresh folder,
 * puts its text in a TextBuffer and shows an EditorPane over that buffer in a form. Tests then
 * change named controls, the buffer or the XML box, and read the buffer back through
 * BundleData.Load to see what the pane wrote. Validation errors come from each form's private
 * error provider, reached by reflection. Item dialogs are filled and confirmed through
 * Plugins.Answer, which handles the dialog a click opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.OLE.Interop;
using RenviNor.ManifestEditor;
using RenviNor.OSGi.Configuration.BundleManifest;
using Xunit;

namespace RenviNor.Tests
{
    public class ManifestEditorTests
    {
        private readonly string _folder = Plugins.Create();
        /// <summary>
        /// Both are set by Open, so every test calls Open before using them.
        /// </summary>
        private TextBuffer _buffer;
        private EditorPane _pane;

        /// <summary>Opens a copy of the test manifest in a pane over its text buffer, shown in a window.</summary>
        private EditorPane Open(string manifest = "Manifest.xml")
        {
            Directory.CreateDirectory(this._folder);
            string path = Path.Combine(this._folder, "Manifest.xml");
            // File.Copy throws if the target exists, so Open runs once per test instance.
            File.Copy(Path.Combine(Plugins.BaseDirectory, "Manifests", manifest), path);
            this._buffer = new TextBuffer(File.ReadAllText(path));
            this._pane = new EditorPane(path, this._buffer.Buffer);
            // Visual Studio copies the buffer into the XML box when it makes the pane's window, parented to its own,
            // and its query-edit service lets the first edit through; neither runs here.
            this._pane.OnChangeLineText(null, 0);
            // The field is found by its name as a string, so renaming it in EditorPane makes
            // GetField return null and this line throw.
            typeof(EditorPane).GetField("isDirty", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this._pane, true);
            Form window = new Form { ClientSize = new System.Drawing.Size(900, 720) };
            this._pane.Dock = DockStyle.Fill;
            window.Controls.Add(this._pane);
            window.Show();
            return this._pane;
        }

        private T Control<T>(string name) where T : Control
        {
            return Plugins.Find<T>(this._pane, name);
        }

        /// <summary>The error that a form shows beside one of its controls.</summary>
        internal static string Error(Control form, string name)
        {
            return Errors(form).GetError(Plugins.Find<Control>(form, name));
        }

        /// <summary>The error provider of a form of the editor.</summary>
        private static ErrorProvider Errors(Control form)
        {
            // Like isDirty, the field name is looked up by string on the form's own type.
            return (ErrorProvider)form.GetType().GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private BundleData Document
        {
            // Parsed afresh from the buffer on each read, so two reads give separate snapshots, as
            // before and after in M2.
            get { return BundleData.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(this._buffer.Text))); }
        }

        [Fact]
        public void M1_AnOpenedManifestFillsTheTabsAndTheColouredXmlBox()
        {
            this.Open();

            Assert.Equal("Demo", this.Control<TextBox>("GIC_Name_textBox").Text);
            Assert.Equal("Demo.Bundle", this.Control<TextBox>("GIC_SymbolicName_textBox").Text);
            Assert.Equal("1.2.3.4", this.Control<TextBox>("GIC_Version_textBox").Text);
            Assert.Equal("3", this.Control<TextBox>("GIC_StartLevel_textBox").Text);
            Assert.Equal("Demo.Bundle.Activator", this.Control<TextBox>("GIC_Activator_textBox").Text);
            Assert.False(this.Control<CheckBox>("checkBox_StartBundle").Checked);
            Assert.Equal("Someone", this.Control<TextBox>("Author_textBox").Text);
            Assert.Equal("bin\\Demo.Bundle.dll", this.Control<DataGridView>("dataGridView_Assemblies").Rows[0].Cells[0].Value);
            // The range is compared through ToString, which writes it back in bracket form.
            Assert.Equal("[1.0,2.0]", this.Control<DataGridView>("dataGridView_Dependencies").Rows[0].Cells[1].Value.ToString());
            Assert.Equal("Demo.Bundle.IService;System.IDisposable", this.Control<DataGridView>("dataGridView_Services").Rows[0].Cells[1].Value);
            Assert.Equal("Points.xsd", this.Control<DataGridView>("dataGridView_ExtensionPoints").Rows[0].Cells[1].Value);
            Assert.Contains("<Menu Text=\"Home\" />", (string)this.Control<DataGridView>("dataGridView_Extensions").Rows[0].Cells[1].Value);

            RichTextBox xml = this.Control<EditorControl>("textBox");
            Assert.Equal(this._buffer.Text, xml.Text);
            // The six characters after the opening bracket are the element name Bundle.
            xml.Select(xml.Text.IndexOf("Bundle xmlns"), 6);
            Assert.Equal(EditorControl.GetTokenColor(XmlTokenType.Element), xml.SelectionColor);
            // Twelve characters cover the attribute name SymbolicName without its equals sign.
            xml.Select(xml.Text.IndexOf("SymbolicName="), 12);
            Assert.Equal(EditorControl.GetTokenColor(XmlTokenType.Attribute), xml.SelectionColor);
        }

        [Fact]
        public void M2_EditingAGeneralFieldRegeneratesTheWholeManifestIntoTheDocument()
        {
            this.Open();
            BundleData before = this.Document;

            // Setting Text is enough for the pane to rewrite the whole manifest into the buffer.
            this.Control<TextBox>("GIC_Name_textBox").Text = "Renamed";

            BundleData after = this.Document;
            Assert.Equal("Renamed", after.Name);
            // Every value besides the name must come back as it was: start level 3, the Stopped
            // state, a manual activator.
            Assert.Equal(new object[] { before.SymbolicName, before.Version, 3, BundleInitializedState.Stopped, "Demo.Bundle.Activator", ActivatorPolicy.Manual },
                new object[] { after.SymbolicName, after.Version, after.StartLevel, after.InitializedState, after.Activator.Type, after.Activator.Policy });
            Assert.Equal(new[] { "1.0.0.0", "Tools", "someone@localhost", "(c) Someone", "A demo bundle", "http://localhost/doc" },
                new[] { after.BundleInfo.ManifestVersion, after.BundleInfo.Category, after.BundleInfo.ContactAddress, after.BundleInfo.Copyright, after.BundleInfo.Description, after.BundleInfo.DocumentLocation });
            Assert.Equal(new object[] { "bin\\Demo.Bundle.dll", true }, new object[] { after.Runtime.Assemblies.Single().Path, after.Runtime.Assemblies.Single().Share });
            DependencyData dependency = after.Runtime.Dependencies.Single();
            Assert.Equal(new object[] { "RenviNor.WinFormShellPlugin", "[1.0,2.0]", ResolutionType.Optional }, new object[] { dependency.BundleSymbolicName, dependency.BundleVersion.ToString(), dependency.Resolution });
            Assert.Equal(new[] { "Demo.Bundle.IService", "System.IDisposable" }, after.Services.Single().Interfaces);
            Assert.Equal("Points.xsd", after.ExtensionPoints.Single().Schema);
            // Extensions are compared by point plus the XML of their children, so their content
            // and order survive the rewrite.
            Assert.Equal(before.Extensions.Select(e => e.Point + string.Concat(e.ChildNodes.Select(n => n.OuterXml))), after.Extensions.Select(e => e.Point + string.Concat(e.ChildNodes.Select(n => n.OuterXml))));
            // The sample's last extension has no content and stays empty after the rewrite.
            Assert.Empty(after.Extensions.Last().ChildNodes);
        }

        [Fact]
        public void InvalidVersionsAndStartLevelsShowTheirErrorAndLeaveTheDocumentAlone()
        {
            this.Open();
            // Each case is a field, a bad value and the error expected beside it.
            foreach (var value in new[]
            {
                Tuple.Create("GIC_Version_textBox", "1.x", "'1.x' is not a correct version, such as 1.0.0.0."),
                Tuple.Create("ManifestVer_textBox", "2.x", "'2.x' is not a correct manifest version, such as 1.0.0.0."),
                Tuple.Create("GIC_StartLevel_textBox", "1", "The start level can't be smaller than 2."),
                Tuple.Create("GIC_StartLevel_textBox", "two", "'two' is not a correct start level: it must be a whole number."),
                Tuple.Create("GIC_StartLevel_textBox", "99999999999", "The start level can't be greater than 2147483647."),
                Tuple.Create("GIC_SymbolicName_textBox", " ", "The symbolic name can't be empty."),
            })
            {
                string document = this._buffer.Text;
                string old = this.Control<TextBox>(value.Item1).Text;
                this.Control<TextBox>(value.Item1).Text = value.Item2;
                Assert.Equal(value.Item3, Error(this._pane, value.Item1));
                // A refused value doesn't reach the buffer at all.
                Assert.Equal(document, this._buffer.Text);
                // The old value is put back so the next case starts from a valid form.
                this.Control<TextBox>(value.Item1).Text = old;
            }
        }

        [Fact]
        public void M3_XmlChangedInTheDocumentOrTheXmlBoxReloadsTheTabsAndTextThatIsNoManifestDisablesThem()
        {
            this.Open();
            TabControl tabs = this.Control<TabControl>("tabControl");
            string manifest = this._buffer.Text;

            // Changing the buffer alone doesn't update the tabs; OnChangeLineText below is the
            // change notice the pane reacts to.
            this._buffer.Text = this._buffer.Text.Replace("Name=\"Demo\"", "Name=\"Changed\"").Replace("<Runtime>", "<Runtime><Assembly Path=\"Other.dll\" />");
            this._pane.OnChangeLineText(null, 0);
            Assert.Equal("Changed", this.Control<TextBox>("GIC_Name_textBox").Text);
            // Two rows: the sample's assembly plus Other.dll.
            Assert.Equal(2, this.Control<DataGridView>("dataGridView_Assemblies").Rows.Count);
            Assert.True(tabs.Enabled);

            // Text that isn't a bundle manifest disables the tabs and shows the error label; the
            // fields keep their last values.
            this._buffer.Text = "<NotAManifest />";
            this._pane.OnChangeLineText(null, 0);
            Assert.False(tabs.Enabled);
            Assert.True(this.Control<Label>("label_Error").Visible);
            Assert.Equal("Changed", this.Control<TextBox>("GIC_Name_textBox").Text);

            // Corrected in the XML box, the text enables the tabs again and survives a later field edit.
            this.Control<EditorControl>("textBox").Text = manifest.Replace("SymbolicName=\"Demo.Bundle\"", "SymbolicName=\"Acme.Typed\"");
            Assert.True(tabs.Enabled);
            Assert.Equal("Acme.Typed", this.Control<TextBox>("GIC_SymbolicName_textBox").Text);
            this.Control<TextBox>("Author_textBox").Text = "Other";
            Assert.Equal(new[] { "Acme.Typed", "Other" }, new[] { this.Document.SymbolicName, this.Document.BundleInfo.Author });
        }

        /// <summary>The first error that a form shows beside any of its controls.</summary>
        private static string FirstError(Form form)
        {
            ErrorProvider errors = Errors(form);
            // The controls are listed first: asking for a control's error may add to its parent's controls.
            return Plugins.FindControls<Control>(form).ToList().Select(c => errors.GetError(c)).FirstOrDefault(e => !string.IsNullOrEmpty(e));
        }

        /// <summary>Adds an item through the dialog that a button of a tab opens, then the same item again: answers the error that refuses it.</summary>
        private string AddTwice<T>(string tab, string button, Action<T> fill) where T : Form
        {
            this.Control<TabControl>("tabControl").SelectedTab = this.Control<TabPage>(tab);
            Button add = this.Control<Button>(button);
            // Clicking button_OK asks the dialog to accept; a refused item leaves it open with an
            // error.
            Action<T> ok = dialog => Plugins.Find<Button>(dialog, "button_OK").PerformClick();
            // The first round adds the item.
            Plugins.Answer(add.PerformClick, fill, ok);
            string error = null;
            // The refused dialog shows its error and stays open; under Mono, whose close comes before the refusal,
            // it is hidden meanwhile. Cancel closes it.
            Plugins.Answer(add.PerformClick, fill, dialog =>
            {
                ok(dialog);
                error = FirstError(dialog);
            }, dialog => dialog.DialogResult = DialogResult.Cancel);
            return error;
        }

        [Fact]
        public void M4_AnAssemblyIsAddedWithItsProjectRelativePathAndAgainRefused()
        {
            this.Open();
            string assembly = Path.Combine(this._folder, "bin", "Extra.dll");
            Directory.CreateDirectory(Path.GetDirectoryName(assembly));
            // A real assembly file, since the dialog takes a path on disk.
            File.Copy(typeof(BundleData).Assembly.Location, assembly);

            // A path inside the project folder is stored relative to it, here bin/Extra.dll with
            // the platform's separator.
            Assert.Equal("The assembly is in the list already.", this.AddTwice<AssembliesDialog>("tabPage_Runtime", "button_Assemblies_Add", dialog => Plugins.Find<TextBox>(dialog, "textBox_Path").Text = assembly));
            // The sample's entry keeps its backslash as written in the manifest; the new one uses
            // Path.Combine.
            Assert.Equal(new[] { "bin\\Demo.Bundle.dll", Path.Combine("bin", "Extra.dll") }, this.Document.Runtime.Assemblies.Select(a => a.Path));

            // A folder beside the project whose name begins with the project folder's keeps its own name.
            string sibling = Path.Combine(this._folder + "2", "Other.dll");
            Directory.CreateDirectory(Path.GetDirectoryName(sibling));
            File.Copy(assembly, sibling);
            Plugins.Answer<AssembliesDialog>(this.Control<Button>("button_Assemblies_Add").PerformClick, dialog => Plugins.Find<TextBox>(dialog, "textBox_Path").Text = sibling, dialog => Plugins.Find<Button>(dialog, "button_OK").PerformClick());
            // The stored path must still name the sibling folder, not be cut as if relative to the
            // project.
            Assert.EndsWith(Path.Combine(Path.GetFileName(this._folder) + "2", "Other.dll"), this.Document.Runtime.Assemblies.Last().Path);
        }

        [Fact]
        public void M5_ADependencyIsAddedAndAgainRefused()
        {
            this.Open();
            Assert.Equal("The dependency is in the list already.", this.AddTwice<DependenciesDialog>("tabPage_Runtime", "button_Dependencies_Add", dialog => Plugins.Find<TextBox>(dialog, "textBox_BundleSymbolicName").Text = "Other.Bundle"));
            Assert.Equal(new[] { "RenviNor.WinFormShellPlugin", "Other.Bundle" }, this.Document.Runtime.Dependencies.Select(d => d.BundleSymbolicName));
        }

        [Fact]
        public void M6_AServiceIsAddedAndAgainRefused()
        {
            this.Open();
            Assert.Equal("The service is in the list already.", this.AddTwice<ServicesDialog>("tabPage_Service", "button_Services_Add", dialog =>
            {
                Plugins.Find<ComboBox>(dialog, "comboBox_Type").Text = "Demo.Other";
                Plugins.Find<TextBox>(dialog, "textBox_Interface").Text = "Demo.IOther;Demo.IMore";
            }));
            ServiceData added = this.Document.Services.Last();
            Assert.Equal(new[] { "Demo.Other", "Demo.IOther", "Demo.IMore" }, new[] { added.Type }.Concat(added.Interfaces));
        }

        [Fact]
        public void M7_AnExtensionPointAndAnExtensionAreAddedAndAgainRefused()
        {
            this.Open();
            Assert.Equal("The extension point is in the list already.", this.AddTwice<ExtensionPointsDialog>("tabPage_Extension", "button_ExtensionPoints_Add", dialog => Plugins.Find<TextBox>(dialog, "textBox_Point").Text = "Demo.More"));
            Assert.Equal("The extension is in the list already.", this.AddTwice<ExtensionDialog>("tabPage_Extension", "button_Extensions_Add", dialog =>
            {
                Plugins.Find<TextBox>(dialog, "textBox_Point").Text = "Demo.More";
                Plugins.Find<TextBox>(dialog, "textBox_Data").Text = "<Item Name=\"x\" />";
            }));
            BundleData document = this.Document;
            Assert.Equal(new[] { "Demo.Bundle.Points", "Demo.More" }, document.ExtensionPoints.Select(p => p.Point));
            Assert.Equal("<Item Name=\"x\" xmlns=\"urn:uiosp-bundle-manifest-2.0\" />", document.Extensions.Single(e => e.Point == "Demo.More").ChildNodes.Single().OuterXml);
        }

        [Fact]
        public void M8_AFragmentNamesItsHostAndTheHostVersionRange()
        {
            this.Open();
            // Index 1 makes the bundle a fragment; the start level label and box then serve for
            // the host bundle.
            this.Control<ComboBox>("comboBox_BundleType").SelectedIndex = 1;
            Assert.Equal("Host bundle:", this.Control<Label>("label_BundleStartLevel").Text);
            // The host name box starts empty, so its error shows at once.
            Assert.Equal("The host bundle's symbolic name can't be empty.", Error(this._pane, "GIC_StartLevel_textBox"));

            this.Control<TextBox>("GIC_StartLevel_textBox").Text = "Host.Bundle";
            Plugins.Answer<VersionRangeDialog>(this.Control<Button>("button_HostBundleVersionRangeEdit").PerformClick, dialog =>
            {
                // Type index 2 with minimum 1 and maximum 2.5 comes back as [1.0,2.5]: the bare 1
                // is written as 1.0.
                Plugins.Find<ComboBox>(dialog, "comboBox_Type").SelectedIndex = 2;
                Plugins.Find<TextBox>(dialog, "textBox_MinVersion").Text = "1";
                Plugins.Find<TextBox>(dialog, "textBox_MaxVersion").Text = "2.5";
                Plugins.Find<Button>(dialog, "button_OK").PerformClick();
            });
            BundleData fragment = this.Document;
            // A fragment has no activator and its start level reads -1.
            Assert.Equal(new object[] { "Host.Bundle", "[1.0,2.5]", null, -1 }, new object[] { fragment.HostBundleSymbolicName, fragment.HostBundleVersion.ToString(), fragment.Activator, fragment.StartLevel });

            // Back as a normal bundle the host fields are cleared.
            this.Control<ComboBox>("comboBox_BundleType").SelectedIndex = 0;
            BundleData host = this.Document;
            Assert.Equal(new object[] { null, null, BundleInitializedState.Started }, new object[] { host.HostBundleSymbolicName, host.HostBundleVersion, host.InitializedState });
        }

        [Fact]
        public void TheVersionRangeDialogReadsARangeKeepingItsBracketsAndRefusesAMaximumBelowTheMinimum()
        {
            VersionRangeDialog dialog = new VersionRangeDialog("[1.0,2.0]");
            dialog.Show();
            Assert.Equal(new[] { "1.0", "2.0" }, new[] { Plugins.Find<TextBox>(dialog, "textBox_MinVersion").Text, Plugins.Find<TextBox>(dialog, "textBox_MaxVersion").Text });
            // 0.9 is below the minimum 1.0, so OK is refused.
            Plugins.Find<TextBox>(dialog, "textBox_MaxVersion").Text = "0.9";
            Plugins.Find<Button>(dialog, "button_OK").PerformClick();
            Assert.Equal("The maximum version must be greater than the minimum version.", FirstError(dialog));
            // A refused OK leaves the range string as it was given.
            Assert.Equal("[1.0,2.0]", dialog.verionRangeStr);
            dialog.Dispose();

            // Round brackets bound the range as well, and are kept.
            dialog = new VersionRangeDialog("(1.0,2.0)");
            dialog.Show();
            Assert.Equal(new[] { "1.0", "2.0" }, new[] { Plugins.Find<TextBox>(dialog, "textBox_MinVersion").Text, Plugins.Find<TextBox>(dialog, "textBox_MaxVersion").Text });
            Plugins.Find<Button>(dialog, "button_OK").PerformClick();
            Assert.Equal("(1.0,2.0)", dialog.verionRangeStr);
            dialog.Dispose();
        }

        [Fact]
        public void M9_FindWrapsAtTheEndAndReplaceWritesIntoTheDocument()
        {
            this.Open();
            RichTextBox xml = this.Control<EditorControl>("textBox");
            uint found;
            // Search flags 0; the first match is selected in the XML box.
            this._pane.Find("Demo.Bundle", 0, 0, null, out found);
            Assert.Equal(new object[] { 1u, "Demo.Bundle", xml.Text.IndexOf("Demo.Bundle") }, new object[] { found, xml.SelectedText, xml.SelectionStart });

            int replaced;
            // The lower-case text still matches, so with flags 0 the case is ignored.
            this._pane.Replace("demo.bundle", "Demo.Renamed", 0, 0, null, out replaced);
            Assert.Equal(1, replaced);
            Assert.Equal("Demo.Renamed", this.Document.SymbolicName);

            // A missing text answers 3 on the first search and 0 when repeated.
            this._pane.Find("Nowhere", 0, 0, null, out found);
            Assert.Equal(3u, found);
            this._pane.Find("Nowhere", 0, 0, null, out found);
            Assert.Equal(0u, found);
        }

        [Fact]
        public void M10_TheStandardCommandsActOnTheFocusedFieldAndTheXmlBox()
        {
            this.Open();
            Guid standard = VSConstants.GUID_VSStandardCommandSet97;
            OLECMD[] commands = { new OLECMD { cmdID = (uint)VSConstants.VSStd97CmdID.SelectAll } };
            // SelectAll is answered as supported and enabled.
            Assert.Equal(VSConstants.S_OK, this._pane.QueryStatus(ref standard, 1, commands, IntPtr.Zero));
            Assert.Equal((uint)(OLECMDF.OLECMDF_SUPPORTED | OLECMDF.OLECMDF_ENABLED), commands[0].cmdf);
            commands[0].cmdID = (uint)VSConstants.VSStd97CmdID.Print;
            // Print isn't handled by the pane and comes back as not supported.
            Assert.Equal((int)Constants.OLECMDERR_E_NOTSUPPORTED, this._pane.QueryStatus(ref standard, 1, commands, IntPtr.Zero));

            TextBox name = this.Control<TextBox>("GIC_Name_textBox");
            TextBox author = this.Control<TextBox>("Author_textBox");
            author.Focus();
            Exec(VSConstants.VSStd97CmdID.SelectAll);
            // Cut after SelectAll on the focused author box empties it.
            Exec(VSConstants.VSStd97CmdID.Cut);
            Assert.Equal(string.Empty, author.Text);
            name.Focus();
            Exec(VSConstants.VSStd97CmdID.SelectAll);
            Assert.Equal(name.Text.Length, name.SelectionLength);
            Exec(VSConstants.VSStd97CmdID.Copy);
            author.Focus();
            Exec(VSConstants.VSStd97CmdID.Paste);
            Assert.Equal("Demo", author.Text);
            // The pasted value reaches the document as the author.
            Assert.Equal("Demo", this.Document.BundleInfo.Author);

            // With the XML box focused, Copy takes its selection. Undo and Redo go to the XML box; Mono's rich text box
            // undoes off by a character, so only their state is checked here.
            RichTextBox xml = this.Control<EditorControl>("textBox");
            xml.Focus();
            xml.Select(1, 4);
            Exec(VSConstants.VSStd97CmdID.Copy);
            // The manifest starts with "<?xml", so characters 1 to 4 are "?xml".
            Assert.Equal("?xml", Clipboard.GetText());
            // With the focus on a field that is no text box, Copy takes the XML box's selection too.
            this.Control<CheckBox>("checkBox_StartBundle").Focus();
            xml.Select(1, 3);
            Exec(VSConstants.VSStd97CmdID.Copy);
            Assert.Equal("?xm", Clipboard.GetText());
            xml.Select(0, 0);
            // Typing into the XML box at its start writes to the buffer and gives Undo something
            // to undo.
            xml.SelectedText = "<!-- note -->";
            commands[0].cmdID = (uint)VSConstants.VSStd97CmdID.Undo;
            this._pane.QueryStatus(ref standard, 1, commands, IntPtr.Zero);
            Assert.Equal((uint)(OLECMDF.OLECMDF_SUPPORTED | OLECMDF.OLECMDF_ENABLED), commands[0].cmdf);
            Assert.StartsWith("<!-- note -->", this._buffer.Text);
        }

        private void Exec(VSConstants.VSStd97CmdID command)
        {
            Guid standard = VSConstants.GUID_VSStandardCommandSet97;
            // Commands carry no input or output; each must answer S_OK.
            Assert.Equal(VSConstants.S_OK, this._pane.Exec(ref standard, (uint)command, 0, IntPtr.Zero, IntPtr.Zero));
        }
    }
}
