/*
 * Edits one assembly entry of a bundle manifest: a file path plus shared and multiple-versions
 * flags, with a read-only preview of the assembly's name, version, culture and public key token.
 * Built without an entry it adds a new one; built with an existing entry it fills the fields from
 * it and shows Reload. Each edit of the path box copies the trimmed text into the file dialog's
 * FileName, and IsDuplicated checks that value against the list. OK writes into ad, or vetoes the
 * close through isOKToClose when the path is already listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RenviNor.OSGi.Configuration.BundleManifest;
using Microsoft.Cci;

namespace RenviNor.ManifestEditor
{
    /// <summary>
    /// Provides a Assemblies editor.
    /// </summary>
    public partial class AssembliesDialog : Form
    {
        /// <summary>
        /// The Assemblies data.
        /// </summary>
        public AssemblyData ad;
        /// <summary>
        /// The list of Assemblies, used to validate it's not duplicated.
        /// </summary>
        private IList<AssemblyData> _assembliesList = new List<AssemblyData>();

        /// <summary>
        /// Set false by OK on a duplicate path; FormClosing reads it once to cancel the close that
        /// the OK button's DialogResult would start, then sets it back to true.
        /// </summary>
        private bool isOKToClose = true;

        public AssembliesDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it replaces the designer's texts on the
            // controls that call creates.
            InitialLocalizationComponent();
        }

        private void InitialLocalizationComponent()
        {
            this.Text = Resources.FORM_ASSEMBLIES_DIALOG_TITLE_TEXT;
            label_AssemblyPath.Text = Resources.LABEL_ASSEMBLIES_DIALOG_ASSEMBLY_PATH_TEXT;
            button_Browse.Text = Resources.BUTTON_BROWSE_TEXT + "...";
            checkBox_Shared.Text = Resources.CHECKBOX_ASSEMBLIES_DIALOG_SHARED_TEXT;
            checkBox_MultipleVersions.Text = Resources.CHECKBOX_ASSEMBLIES_DIALOG_MULTIPLEVERSIONS_TEXT;

            groupBox_Preview.Text = Resources.GROUPBOX_ASSEMBLIES_DIALOG_PREVIEW_TEXT;
            label_AssemblyPreview_Name.Text = Resources.LABEL_ASSEMBLIES_DIALOG_PREVIEW_NAME_TEXT;
            button_Reload.Text = Resources.BUTTON_RELOAD_TEXT + "...";
            label_AssemblyPreview_Version.Text = Resources.LABEL_ASSEMBLIES_DIALOG_PREVIEW_VERSION_TEXT;
            label_AssemblyPreview_Culture.Text = Resources.LABEL_ASSEMBLIES_DIALOG_PREVIEW_CULTURE_TEXT;
            label_AssemblyPreview_PublicToken.Text = Resources.LABEL_ASSEMBLIES_DIALOG_PREVIEW_PUBLICTOKEN_TEXT;

            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Reset.Text = Resources.BUTTON_RESET_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
        }

        public AssembliesDialog(IList<AssemblyData> assembliesList)
            : this()
        {
            // Replaces the empty default list, so a form built without a list never reports a
            // duplicate.
            _assembliesList = assembliesList;
        }

        public AssembliesDialog(IList<AssemblyData> assembliesList, AssemblyData assemblyData):this(assembliesList)
        {
            // Edit mode: ad is set, Reload becomes visible, and the fields are filled from the
            // entry; Reset later restores these same values.
            this.ad = assemblyData;
            this.button_Reload.Visible = true;
            SetDefaultValues();
        }

        private void SetDefaultValues()
        {
            textBox_Path.Text = ad.Path;
            textBox_Path.SelectAll();
            this.checkBox_Shared.Checked = this.ad.Share;
            this.checkBox_MultipleVersions.Checked = this.ad.MultipleVersions;
        }

        private void OpenFile()
        {
            openFileDialog.Filter = Resources.STRING_ASSEMBLIES_DIALOG_OPENFILEDIALOG_FILTER;
            openFileDialog.InitialDirectory = Path.Combine(EditorPane.ProjectPath, "bin");
            if (DialogResult.OK == openFileDialog.ShowDialog() && openFileDialog.CheckFileExists)
            {
                // IsDuplicated checks openFileDialog.FileName, which the dialog has just set to
                // the chosen file; a listed file leaves the path box unchanged and shows the error
                // instead.
                if (!IsDuplicated())
                {
                    textBox_Path.Text = openFileDialog.FileName;
                    textBox_Path.SelectAll();

                    // Load the assembly, show some value
                    GetAssemplyFileInfo(openFileDialog.FileName);
                }
            }
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void GetAssemplyFileInfo(string filePath)
        {
            IAssembly assembly = Utility.LoadAssembly(filePath);

            if (assembly != null)
            {
                // The identity text is split on commas and parts 0 to 3 are taken by position as
                // name, version, culture and token, each with its key prefix removed and trimmed.
                // A null load leaves the preview as it was.
                var strs = assembly.AssemblyIdentity.ToString().Split(',');
                this.textBox_Name.Text = strs[0].Replace("Assembly(Name=", String.Empty).Trim();
                this.textBox_Version.Text = strs[1].Replace("Version=", String.Empty).Trim();
                this.textBox_Culture.Text = strs[2].Replace("Culture=", String.Empty).Trim();
                this.textBox_PublicToken.Text = strs[3].Replace("PublicKeyToken=", String.Empty).Trim();
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            var oldPath = string.Empty;

            // When editing, the entry's path is blanked during the check so that, if ad is itself
            // an item of the list, it does not match its own path; the old path is put back on a
            // duplicate.
            if (ad != null)
            {
                oldPath = ad.Path;
                ad.Path = string.Empty;
            }

            if (!IsDuplicated())
            {
                
                if (ad == null)
                {
                    ad = new AssemblyData();
                }                

                // Paths under the project are stored relative: with project path C:\p,
                // C:\p\bin\a.dll becomes bin\a.dll once the leading separator is trimmed, while
                // C:\p2\a.dll stays whole. The comparison is case-sensitive.
                if (textBox_Path.Text.IndexOf(EditorPane.ProjectPath + Path.DirectorySeparatorChar) == 0) // Project content
                {
                    ad.Path = textBox_Path.Text.Replace(EditorPane.ProjectPath, string.Empty).Trim(Path.DirectorySeparatorChar);
                    
                }
                else
                {
                    // A path outside the project is kept absolute; only separators at either end
                    // are trimmed.
                    ad.Path = textBox_Path.Text.Trim(Path.DirectorySeparatorChar);
                    
                }

                ad.Share = checkBox_Shared.Checked;
                ad.MultipleVersions = checkBox_MultipleVersions.Checked;
            }
            else
            {
                // Without this, the OK button's DialogResult would close the form with the
                // duplicate path still in the box.
                isOKToClose = false;

                if (ad != null)
                {
                    ad.Path = oldPath;
                }

            }
        }

        private bool IsDuplicated()
        {
            errorProvider.Clear();

            foreach (AssemblyData p in _assembliesList)
            {
                // Both sides are upper-cased, so the match ignores case, and a stored path matches
                // either as is or joined to the project path. Example: stored bin\a.dll with
                // project C:\p matches C:\P\BIN\A.DLL.
                if (string.Compare(p.Path.ToUpper(), (openFileDialog.FileName).ToUpper()) == 0
                    || string.Compare(Path.Combine(EditorPane.ProjectPath, p.Path).ToUpper(), (openFileDialog.FileName).ToUpper()) == 0
                    )
                {
                    errorProvider.SetError(textBox_Path, Resources.STRING_ERROR_ASSEMBLIES_DIALOG_FILE_INTHELIST);
                    return true;
                }
            }

            return false;
        }

        private void textBox_Path_TextChanged(object sender, EventArgs e)
        {
            // OK is enabled only for non-blank text, and FileName follows the box so IsDuplicated
            // checks typed paths as well as browsed ones.
            button_OK.Enabled = !string.IsNullOrEmpty(textBox_Path.Text.Trim());

            errorProvider.Clear();
            openFileDialog.FileName = textBox_Path.Text.Trim();
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();

            // If the ad is empty, It means the user clicked the button "Add...", else the user clicked the button "Edit..."
            if (ad == null)
            {
                ClearValues();
            }
            else
            {
                SetDefaultValues();
            }
        }

        private void ClearValues()
        {
            this.textBox_Path.Text = string.Empty;

            this.textBox_Name.Text = string.Empty;
            this.textBox_Version.Text = string.Empty;
            this.textBox_Culture.Text = string.Empty;
            this.textBox_PublicToken.Text = string.Empty;

            this.checkBox_Shared.Checked = false;
            this.checkBox_MultipleVersions.Checked = false;

            this.button_OK.Enabled = false;
        }

        private void AssembliesDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels only the close that follows a duplicate on OK; resetting the flag lets the
            // next close, such as Cancel, go through.
            e.Cancel = !this.isOKToClose;

            this.isOKToClose = true;
        }

        private void button_Reload_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();

            var filePath = string.Empty;
            var tempFilePath = this.textBox_Path.Text.Trim();
            // The text is tried first as given, then joined to the project path, which fits how OK
            // stores project files relative; if neither exists only the error is shown and the
            // preview keeps its old values.
            if (System.IO.File.Exists(tempFilePath))
            {
                filePath = tempFilePath;
            }
            else if(System.IO.File.Exists(System.IO.Path.Combine(EditorPane.ProjectPath, tempFilePath)))
            {
                filePath = System.IO.Path.Combine(EditorPane.ProjectPath, tempFilePath);
            }
            else
            {
                this.errorProvider.SetError(this.textBox_Path, Resources.STRING_ERROR_ASSEMBLIES_DIALOG_FILE_NOT_EXIST);
            }

            // Load the assembly, show some value
            if (!string.IsNullOrEmpty(filePath))
            {
                GetAssemplyFileInfo(filePath);
            }
        }
    }
}
