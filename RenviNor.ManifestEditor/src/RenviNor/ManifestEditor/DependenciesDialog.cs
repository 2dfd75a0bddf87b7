/*
 * Provides a modal dialog that creates or edits one dependency record, which holds a bundle
 * symbolic name, an assembly name, optional bundle and assembly version ranges and a resolution.
 * The constructors take the list of existing dependencies and, when editing, the record to change,
 * and they prefill the controls from it. Browse reads a manifest file and offers the names of its
 * shared assemblies. OK rejects a pair of names already in the list, otherwise writes the controls
 * into _dd (creating it if null), and the caller reads _dd after the dialog returns. A one-shot
 * flag lets the OK handler stop the close that the button's DialogResult would cause.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using RenviNor.OSGi;
using RenviNor.OSGi.Configuration.BundleManifest;
using System.Drawing;

namespace RenviNor.ManifestEditor
{
    public class DependenciesDialog : Form
    {
        /// <summary>
        /// Null when adding a new dependency until OK succeeds; when editing, it is the caller's
        /// record and is changed in place.
        /// </summary>
        public  DependencyData _dd;
        /// <summary>
        /// Starts as an empty list so the duplicate check still works when the parameterless
        /// constructor is used.
        /// </summary>
        private  IList<DependencyData> _dependenciesList = new List<DependencyData>();

        /// <summary>
        /// Set to false by a rejected OK so FormClosing cancels that one close. FormClosing sets it
        /// back to true, so a later Cancel or retry can close.
        /// </summary>
        private bool isOKToClose = true;

        #region Fields

        private System.ComponentModel.IContainer components;
        
        private Button button_Cancle;
        private OpenFileDialog openFileDialog;

        #endregion

        /// <summary>
        /// The default Resolution selection must follow the localization step, because that step
        /// clears and refills the combo's items, which also drops its selection.
        /// </summary>
        public DependenciesDialog()
        {
            InitializeComponent();
            InitialLocalizationComponent();
            comboBox_Resolution.SelectedIndex = 0;
        }

        private void InitialLocalizationComponent()
        {
            this.Text = Resources.FORM_DEPENDENCIES_DIALOG_TITLE_TEXT;
            label_Dependency_AssemblyName.Text = Resources.LABEL_DEPENDENCIES_DIALOG_ASSEMBLYNAME_TEXT;
            label_Dependency_BundleSymbolicName.Text = Resources.LABEL_DEPENDENCIES_DIALOG_BUNDLESYMBOLICNAME_TEXT;
            label_Dependency_AssemblyVersion.Text = Resources.LABEL_DEPENDENCIES_DIALOG_ASSEMBLYVERSION_TEXT;
            label_Dependency_BundleVersion.Text = Resources.LABEL_DEPENDENCIES_DIALOG_BUNDLEVERSION_TEXT;
            label_Dependency_Resolution.Text = Resources.LABEL_DEPENDENCIES_DIALOG_RESOLUTION_TEXT;
            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Reset.Text = Resources.BUTTON_RESET_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
            button_Browse.Text = Resources.BUTTON_BROWSE_TEXT + "...";
            button_AssemblyVersionEdit.Text = button_BundleVersionEdit.Text = Resources.BUTTON_EDIT_TEXT + "...";
            // The designer items are replaced in the same order (mandatory, then optional),
            // because the selected index is cast to and from ResolutionType.
            comboBox_Resolution.Items.Clear();
            comboBox_Resolution.Items.Add(Resources.STRING_DEPENDENCIES_DIALOG_RESOLUTION_MANDATORY);
            comboBox_Resolution.Items.Add(Resources.STRING_DEPENDENCIES_DIALOG_RESOLUTION_OPTIONAL);
        }

        public DependenciesDialog(IList<DependencyData> dependenciesList)
            : this()
        {
            // The reference is kept, not copied, so the duplicate check sees the caller's current
            // list.
            this._dependenciesList = dependenciesList;
        }
              
        /// <summary>
        /// Edit mode: the controls are filled from dd right away, and Reset later restores these
        /// same values.
        /// </summary>
        public DependenciesDialog(IList<DependencyData> dependenciesList, DependencyData dd)
            : this(dependenciesList)
        {
            this._dd = dd;
            SetDefaultValues();
        }

        /// <summary>
        /// Set default value to each component according to _dd.
        /// </summary>
        private void SetDefaultValues()
        {
            // Assigning the symbolic name below raises TextChanged if the text changes, which may
            // disable OK again when the name is blank. The combo is re-enabled afterwards either
            // way.
            button_OK.Enabled = true;
            this.textBox_BundleSymbolicName.Text = this._dd.BundleSymbolicName;
            this.textBox_BundleVersion.Text = (null != _dd.BundleVersion) ? _dd.BundleVersion.ToString() : string.Empty;
            this.comboBox_AssemblyName.Enabled = true;
            this.comboBox_AssemblyName.Text = this._dd.AssemblyName;
            // Suggestions from an earlier Browse are dropped, so the combo list only fills again
            // through Browse.
            comboBox_AssemblyName.Items.Clear();
            this.textBox_AssemblyVersion.Text = (null != _dd.AssemblyVersion) ? _dd.AssemblyVersion.ToString() : string.Empty;
            // Relies on the ResolutionType values matching the combo order, index 0 for mandatory
            // and 1 for optional.
            this.comboBox_Resolution.SelectedIndex = (int)(this._dd.Resolution);
        }

        /// <summary>
        /// None command to add a dependency.
        /// </summary>
        private void button_Browse_Click(object sender, EventArgs e)
        {
            // Only the file name is checked by isManifest. CheckFileExists is the dialog's own
            // setting, true by default, not a result read from the file.
            openFileDialog.Filter = Resources.STRING_DEPENDENCIES_DIALOG_OPENFILEDIALOG_FILTER;
            if ((DialogResult.OK == openFileDialog.ShowDialog())
                && openFileDialog.CheckFileExists
                && isManifest(System.IO.Path.GetFileName(openFileDialog.FileName)))
            {
                // Setting the symbolic name below raises TextChanged. That handler enables the
                // assembly combo and clears the error provider before any assembly errors are set.
                BundleData bundleData = Utility.CreateBundleData(openFileDialog.FileName);

                // Attempt to populate dependency data from a manifest file.
                this.textBox_BundleSymbolicName.Text = bundleData.SymbolicName;

                // Attempt to find assemblies from a manifest file
                comboBox_AssemblyName.Text = string.Empty;
                // Names from a previously browsed manifest must not stay in the list.
                comboBox_AssemblyName.Items.Clear();
                // Loading continues past failures. Each failed path is collected so one error can
                // list them all.
                bool assemblyOK = true;
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                foreach (AssemblyData assemblyData in bundleData.Runtime.Assemblies)
                {
                    // Only assemblies marked as shared are offered as dependency targets.
                    if (assemblyData.Share == true)
                    {
                        string assemblyPath = assemblyData.Path;
                        // The path is tried as given first. If no file exists there, it is
                        // resolved against the manifest's folder, so a manifest in C:\b with path
                        // bin\A.dll gives C:\b\bin\A.dll.
                        if (!System.IO.File.Exists(assemblyPath))
                        {
                            assemblyPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(openFileDialog.FileName), assemblyData.Path);
                        }
                        var iassembly = Utility.LoadAssembly(assemblyPath);                        
                        if (iassembly != null)
                        {
                            this.comboBox_AssemblyName.Items.Add(iassembly.Name);
                            this.comboBox_AssemblyName.Enabled = true;
                        }
                        else
                        {
                            assemblyOK = false;
                            // Each failed path goes on its own line in brackets, for example a
                            // line reading [bin\A.dll], and is inserted into the localized
                            // message.
                            builder.Append("\r\n[");
                            builder.Append(assemblyData.Path);
                            builder.Append("]");
                        }
                    }
                }

                if (!assemblyOK)
                {
                    errorProvider.Clear();
                    errorProvider.SetError(comboBox_AssemblyName, string.Format(Resources.STRING_ERROR_DEPENDENCIES_DIALOG_NOT_FIND_ASSEMBLY_FILE_IN_MANIFEST, builder.ToString()));
                }
            }
        }

        /// <summary>
        /// To check if it is a manifest data.
        /// </summary>
        /// <param name="fileName"> file name of specified </param>
        /// <returns> true: if it is manifest; false: if it is not manifest. </returns>
        private bool isManifest(string fileName)
        {
            // Clears earlier errors so only this check's result is shown.
            errorProvider.Clear();
            if (!Utility.IsManifestFile(fileName))
            {
                errorProvider.SetError(button_Browse, Resources.STRING_ERROR_DEPENDENCIES_DIALOG_SELECT_MANIFEST);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// None command to reset value.
        /// </summary>
        private void button_Reset_Click(object sender, EventArgs e)
        {
            // With a record being edited, Reset restores its values. When adding, it blanks the
            // form and disables OK.
            errorProvider.Clear();
            if (null == _dd)
            {
                ClearValues();
            }
            else
            {
                SetDefaultValues();
            }
        }

        /// <summary>
        /// Clear all the values to blank or default value and Ok button is not enabled.
        /// </summary>
        private void ClearValues()
        {
            this.textBox_BundleSymbolicName.Text = string.Empty;
            this.textBox_BundleVersion.Text = string.Empty;
            this.comboBox_Resolution.SelectedIndex = 0;
            // OK stays disabled until TextChanged sees a non-blank symbolic name.
            button_OK.Enabled = false;
            comboBox_AssemblyName.Text = string.Empty;
            comboBox_AssemblyName.Items.Clear();
            comboBox_AssemblyName.Enabled = false;
        }

        /// <summary>
        /// None command to get version range.
        /// </summary>
        /// <param name="result"> Result of dialog </param>
        /// <returns> version range string </returns>
        private string GetVersionRangeString(ref DialogResult result, string versionRange)
        {
            using VersionRangeDialog vrDialog = new VersionRangeDialog(versionRange);
            // The result goes back through the ref argument, and the returned string is read even
            // when the inner dialog was cancelled.
            result = vrDialog.ShowDialog();
            return vrDialog.verionRangeStr;
        }

        /// <summary>
        /// None command to OK event to add dependency.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            string bsn = string.Empty;
            if (_dd != null)
            {
                bsn = _dd.BundleSymbolicName;
                _dd.BundleSymbolicName = string.Empty;
            }
            if (!IsDuplicated())
            {
                if (null == _dd)
                {
                    this._dd = new DependencyData();
                }
                this._dd.BundleSymbolicName = this.textBox_BundleSymbolicName.Text.Trim();
                this._dd.AssemblyName = this.comboBox_AssemblyName.Text.Trim();
                // A blank field is stored as null, meaning no range. Otherwise the trimmed text is
                // parsed into a VersionRange.
                this._dd.AssemblyVersion = string.IsNullOrEmpty(this.textBox_AssemblyVersion.Text.Trim()) ? null : new VersionRange(this.textBox_AssemblyVersion.Text.Trim());
                this._dd.BundleVersion = string.IsNullOrEmpty(this.textBox_BundleVersion.Text.Trim()) ? null : new VersionRange(this.textBox_BundleVersion.Text.Trim());
                // The index maps straight onto ResolutionType, 0 for mandatory and 1 for optional.
                this._dd.Resolution = (ResolutionType)this.comboBox_Resolution.SelectedIndex;
                // On success the form closes through the button's DialogResult.OK, and the new
                // name has replaced the saved one.
                return;                
            }
            if (_dd != null)
            {
                // On a duplicate the edited record gets its original name back and the close is
                // blocked once.
                _dd.BundleSymbolicName = bsn;
            }
            isOKToClose = false;
        }

        /// <summary>
        /// Checking Bundle Symbolic Name is empty or not, then enable or unable OK button.
        /// </summary>
        private void textBox_BundleSymbolicName_TextChanged(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty. The assembly combo and OK are enabled or
            // disabled together.
            comboBox_AssemblyName.Enabled = button_OK.Enabled = !string.IsNullOrEmpty(textBox_BundleSymbolicName.Text.Trim());
            if (!comboBox_AssemblyName.Enabled)
            {
                comboBox_AssemblyName.Items.Clear();
            }
            errorProvider.Clear();
        }

        /// <summary>
        /// None command to edit bundle version.
        /// </summary>
        private void button_BundleVersionEdit_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.OK;
            string text = GetVersionRangeString(ref result, textBox_BundleVersion.Text);
            // The new text is taken when the inner dialog returns OK, even if the text is empty
            // (which clears the range), or when it returns any non-empty text. Cancelling with an
            // empty string leaves the field unchanged.
            if (!string.IsNullOrEmpty(text) || result == DialogResult.OK)
            {
                textBox_BundleVersion.Text = text;
            }
        }

        /// <summary>
        /// None command to edit assembly version.
        /// </summary>
        private void button_AssemblyVersionEdit_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.OK;
            string text = GetVersionRangeString(ref result, textBox_AssemblyVersion.Text);
            // Same rule as the bundle version: OK with empty text clears the field, and any
            // non-empty text is applied.
            if (!string.IsNullOrEmpty(text) || result == DialogResult.OK)
            {
                textBox_AssemblyVersion.Text = text;
            }
        }

        /// <summary>
        /// To check if the dependency already exists.
        /// </summary>
        private bool IsDuplicated()
        {
            // On a match both name controls are flagged with the same message. On no match the
            // errors stay cleared.
            errorProvider.Clear();
            foreach (DependencyData dependencyData in _dependenciesList)
            {
                // Matching needs both the bundle symbolic name and the assembly name to be equal
                // ignoring case; the same bundle with a different assembly is not a duplicate. The
                // dialog text is compared trimmed, as saved values are.
                if (string.Compare(dependencyData.BundleSymbolicName.ToUpper(), textBox_BundleSymbolicName.Text.Trim().ToUpper()) == 0
                    && string.Compare(dependencyData.AssemblyName.ToUpper(), comboBox_AssemblyName.Text.Trim().ToUpper()) == 0)
                {
                    errorProvider.SetError(textBox_BundleSymbolicName, Resources.STRING_ERROR_DEPENDENCIES_DIALOG_DENPENDENCY_INTHELIST);
                    errorProvider.SetError(comboBox_AssemblyName, Resources.STRING_ERROR_DEPENDENCIES_DIALOG_DENPENDENCY_INTHELIST);
                    return true;
                }
            }
            return false;
        }      

        private void DependenciesDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels only the close that follows a rejected OK. The flag is reset so the next
            // close goes ahead.
            e.Cancel = !isOKToClose ;
            isOKToClose = true;
        }

        #region Auto Generated Code

        /// <summary> 
        /// 清除所有使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法。
        /// 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Cancle = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.button_OK = new System.Windows.Forms.Button();
            this.textBox_AssemblyVersion = new System.Windows.Forms.TextBox();
            this.textBox_BundleSymbolicName = new System.Windows.Forms.TextBox();
            this.textBox_BundleVersion = new System.Windows.Forms.TextBox();
            this.label_Dependency_Resolution = new System.Windows.Forms.Label();
            this.label_Dependency_AssemblyVersion = new System.Windows.Forms.Label();
            this.label_Dependency_BundleSymbolicName = new System.Windows.Forms.Label();
            this.label_Dependency_BundleVersion = new System.Windows.Forms.Label();
            this.label_Dependency_AssemblyName = new System.Windows.Forms.Label();
            this.button_Browse = new System.Windows.Forms.Button();
            this.button_Reset = new System.Windows.Forms.Button();
            this.comboBox_Resolution = new System.Windows.Forms.ComboBox();
            this.button_BundleVersionEdit = new System.Windows.Forms.Button();
            this.button_AssemblyVersionEdit = new System.Windows.Forms.Button();
            this.comboBox_AssemblyName = new System.Windows.Forms.ComboBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Cancle
            // 
            this.button_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancle.Location = new System.Drawing.Point(478, 246);
            this.button_Cancle.Name = "button_Cancle";
            this.button_Cancle.Size = new System.Drawing.Size(101, 31);
            this.button_Cancle.TabIndex = 15;
            this.button_Cancle.Text = "Cancle";
            this.button_Cancle.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "Manifest.xml";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Enabled = false;
            this.button_OK.Location = new System.Drawing.Point(261, 246);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(101, 31);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // textBox_AssemblyVersion
            // 
            this.textBox_AssemblyVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_AssemblyVersion.Location = new System.Drawing.Point(353, 113);
            this.textBox_AssemblyVersion.Name = "textBox_AssemblyVersion";
            this.textBox_AssemblyVersion.ReadOnly = true;            
            this.textBox_AssemblyVersion.Size = new System.Drawing.Size(133, 23);
            this.textBox_AssemblyVersion.TabIndex = 9;
            this.textBox_AssemblyVersion.TabStop = false;
            // 
            // textBox_BundleSymbolicName
            // 
            this.textBox_BundleSymbolicName.Location = new System.Drawing.Point(29, 38);
            this.textBox_BundleSymbolicName.Name = "textBox_BundleSymbolicName";            
            this.textBox_BundleSymbolicName.Size = new System.Drawing.Size(183, 23);
            this.textBox_BundleSymbolicName.TabIndex = 1;
            this.textBox_BundleSymbolicName.TextChanged += new System.EventHandler(this.textBox_BundleSymbolicName_TextChanged);
            // 
            // textBox_BundleVersion
            // 
            this.textBox_BundleVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_BundleVersion.Location = new System.Drawing.Point(353, 38);
            this.textBox_BundleVersion.Name = "textBox_BundleVersion";
            this.textBox_BundleVersion.ReadOnly = true;           
            this.textBox_BundleVersion.Size = new System.Drawing.Size(133, 23);
            this.textBox_BundleVersion.TabIndex = 4;
            this.textBox_BundleVersion.TabStop = false;
            // 
            // label_Dependency_Resolution
            // 
            this.label_Dependency_Resolution.AutoSize = true;
            this.label_Dependency_Resolution.Location = new System.Drawing.Point(26, 170);
            this.label_Dependency_Resolution.Name = "label_Dependency_Resolution";
            this.label_Dependency_Resolution.Size = new System.Drawing.Size(66, 15);
            this.label_Dependency_Resolution.TabIndex = 11;
            this.label_Dependency_Resolution.Text = "Resolution:";
            // 
            // label_Dependency_AssemblyVersion
            // 
            this.label_Dependency_AssemblyVersion.AutoSize = true;
            this.label_Dependency_AssemblyVersion.Location = new System.Drawing.Point(350, 95);
            this.label_Dependency_AssemblyVersion.Name = "label_Dependency_AssemblyVersion";
            this.label_Dependency_AssemblyVersion.Size = new System.Drawing.Size(103, 15);
            this.label_Dependency_AssemblyVersion.TabIndex = 8;
            this.label_Dependency_AssemblyVersion.Text = "Assembly Version:";
            // 
            // label_Dependency_BundleSymbolicName
            // 
            this.label_Dependency_BundleSymbolicName.AutoSize = true;
            this.label_Dependency_BundleSymbolicName.Location = new System.Drawing.Point(26, 20);
            this.label_Dependency_BundleSymbolicName.Name = "label_Dependency_BundleSymbolicName";
            this.label_Dependency_BundleSymbolicName.Size = new System.Drawing.Size(150, 15);
            this.label_Dependency_BundleSymbolicName.TabIndex = 0;
            this.label_Dependency_BundleSymbolicName.Text = "Bundle Symbolic Name (*):";
            // 
            // label_Dependency_BundleVersion
            // 
            this.label_Dependency_BundleVersion.AutoSize = true;            
            this.label_Dependency_BundleVersion.Location = new System.Drawing.Point(350, 20);
            this.label_Dependency_BundleVersion.Name = "label_Dependency_BundleVersion";
            this.label_Dependency_BundleVersion.Size = new System.Drawing.Size(89, 15);
            this.label_Dependency_BundleVersion.TabIndex = 3;
            this.label_Dependency_BundleVersion.Text = "Bundle Version:";
            // 
            // label_Dependency_AssemblyName
            // 
            this.label_Dependency_AssemblyName.AutoSize = true;
            this.label_Dependency_AssemblyName.Location = new System.Drawing.Point(26, 95);
            this.label_Dependency_AssemblyName.Name = "label_Dependency_AssemblyName";
            this.label_Dependency_AssemblyName.Size = new System.Drawing.Size(96, 15);
            this.label_Dependency_AssemblyName.TabIndex = 6;
            this.label_Dependency_AssemblyName.Text = "Assembly Name:";
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(228, 35);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(87, 27);
            this.button_Browse.TabIndex = 2;
            this.button_Browse.Text = "Browse...";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(370, 246);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(101, 31);
            this.button_Reset.TabIndex = 14;
            this.button_Reset.Text = "Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // comboBox_Resolution
            // 
            this.comboBox_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;            
            this.comboBox_Resolution.FormattingEnabled = true;
            this.comboBox_Resolution.Items.AddRange(new object[] {
            "Mandatory",
            "Optional"});
            this.comboBox_Resolution.Location = new System.Drawing.Point(29, 188);
            this.comboBox_Resolution.Name = "comboBox_Resolution";
            this.comboBox_Resolution.Size = new System.Drawing.Size(140, 23);
            this.comboBox_Resolution.TabIndex = 12;
            // 
            // button_BundleVersionEdit
            // 
            this.button_BundleVersionEdit.Location = new System.Drawing.Point(492, 35);
            this.button_BundleVersionEdit.Name = "button_BundleVersionEdit";
            this.button_BundleVersionEdit.Size = new System.Drawing.Size(87, 27);
            this.button_BundleVersionEdit.TabIndex = 5;
            this.button_BundleVersionEdit.Text = "Edit...";
            this.button_BundleVersionEdit.UseVisualStyleBackColor = true;
            this.button_BundleVersionEdit.Click += new System.EventHandler(this.button_BundleVersionEdit_Click);
            // 
            // button_AssemblyVersionEdit
            // 
            this.button_AssemblyVersionEdit.Location = new System.Drawing.Point(492, 110);
            this.button_AssemblyVersionEdit.Name = "button_AssemblyVersionEdit";
            this.button_AssemblyVersionEdit.Size = new System.Drawing.Size(87, 27);
            this.button_AssemblyVersionEdit.TabIndex = 10;
            this.button_AssemblyVersionEdit.Text = "Edit...";
            this.button_AssemblyVersionEdit.UseVisualStyleBackColor = true;
            this.button_AssemblyVersionEdit.Click += new System.EventHandler(this.button_AssemblyVersionEdit_Click);
            // 
            // comboBox_AssemblyName
            // 
            this.comboBox_AssemblyName.Enabled = false;
            this.comboBox_AssemblyName.FormattingEnabled = true;
            this.comboBox_AssemblyName.Location = new System.Drawing.Point(29, 113);
            this.comboBox_AssemblyName.Name = "comboBox_AssemblyName";
            this.comboBox_AssemblyName.Size = new System.Drawing.Size(183, 23);
            this.comboBox_AssemblyName.TabIndex = 7;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // DependenciesDialog
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancle;
            this.ClientSize = new System.Drawing.Size(612, 302);
            this.Controls.Add(this.comboBox_AssemblyName);
            this.Controls.Add(this.button_AssemblyVersionEdit);
            this.Controls.Add(this.button_BundleVersionEdit);
            this.Controls.Add(this.comboBox_Resolution);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.button_Cancle);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_AssemblyVersion);
            this.Controls.Add(this.textBox_BundleSymbolicName);
            this.Controls.Add(this.textBox_BundleVersion);
            this.Controls.Add(this.label_Dependency_Resolution);
            this.Controls.Add(this.label_Dependency_AssemblyVersion);
            this.Controls.Add(this.label_Dependency_BundleSymbolicName);
            this.Controls.Add(this.label_Dependency_BundleVersion);
            this.Controls.Add(this.label_Dependency_AssemblyName);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DependenciesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dependency Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DependenciesDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

        #region Fields

        private System.Windows.Forms.Button button_OK;
        /// <summary>
        /// Read-only and skipped by Tab, so its text changes only through the Edit button,
        /// SetDefaultValues or ClearValues.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_AssemblyVersion;        
        private System.Windows.Forms.TextBox textBox_BundleSymbolicName;
        /// <summary>
        /// Like the assembly version box, it is filled only by the version range editor or by code.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_BundleVersion;
        
        private System.Windows.Forms.Label label_Dependency_Resolution;
        private System.Windows.Forms.Label label_Dependency_AssemblyVersion;
        private System.Windows.Forms.Label label_Dependency_BundleSymbolicName;
        private System.Windows.Forms.Label label_Dependency_BundleVersion;
        private System.Windows.Forms.Label label_Dependency_AssemblyName;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.ComboBox comboBox_Resolution;
        private System.Windows.Forms.Button button_BundleVersionEdit;
        private System.Windows.Forms.Button button_AssemblyVersionEdit;
        private System.Windows.Forms.ComboBox comboBox_AssemblyName;
        
        /// <summary>
        /// Shared by every check in the dialog. Each check clears it before setting new errors.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        #endregion      
    }
}
