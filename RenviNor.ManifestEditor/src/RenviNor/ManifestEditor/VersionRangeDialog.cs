using System;
using System.Windows.Forms;

namespace RenviNor.ManifestEditor
{
    /// <summary>
    /// VersionRangeDialog
    /// </summary>
    public partial class VersionRangeDialog : Form
    {
        /// <summary>
        /// holds the edited version range string after the OK button is clicked.
        /// </summary>
        public string verionRangeStr = "";
        /// <summary>
        /// used to control when click OK button and focus is losted the dialog is whether closed.
        /// </summary>
        bool isOKToClose = true;
        /// <summary>
        /// the brackets of the range: square ones include their bound, round ones leave it out.
        /// </summary>
        string minBracket = "[", maxBracket = "]";
        /// <summary>
        /// constructor VersionRangeDialog.
        /// </summary>
        public VersionRangeDialog()
        {
            InitializeComponent();
            InitialLocalizationComponent();
            // Starts in the no-version mode; the range constructor may then switch the mode again.
            comboBox_Type.SelectedIndex = 0;
        }


        private void InitialLocalizationComponent()
        {
            this.Text = Resources.FORM_VERSIONRANGE_DIALOG_TITLE_TEXT;
            label_Type.Text = Resources.LABEL_VERSIONRANGE_DIALOG_TYPE_TEXT;
            label_MinVersion.Text = Resources.LABEL_VERSIONRANGE_DIALOG_MINVERSION_TEXT;
            label_MaxVersion.Text = Resources.LABEL_VERSIONRANGE_DIALOG_MAXVERSION_TEXT;
            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
            comboBox_Type.Items.Clear();
            comboBox_Type.Items.Add(Resources.STRING_VERSIONRANGE_DIALOG_TYPE_NO_SPECIFIED);
            comboBox_Type.Items.Add(Resources.STRING_VERSIONRANGE_DIALOG_TYPE_FIXED_ONE);
            comboBox_Type.Items.Add(Resources.STRING_VERSIONRANGE_DIALOG_TYPE_VERSION_RANGE);
        }

        /// <summary>
        /// constructor VersionRangeDialog with an existing verionRange value.
        /// </summary>
        public VersionRangeDialog(string verionRange)
            : this()
        {
            // An empty or blank value means no version constraint.
            this.verionRangeStr = verionRange.Trim();
            if (!string.IsNullOrEmpty(this.verionRangeStr))
            {
                //Fixed One version
                if (this.verionRangeStr.IndexOf(',') <= 0)
                {
                    comboBox_Type.SelectedIndex = 1;
                    textBox_MinVersion.Text = this.verionRangeStr;
                }
                else//Versions Range
                {
                     comboBox_Type.SelectedIndex = 2;
                    // Only the first two parts are used; "[1.0,2.0)" gives min "1.0" and max "2.0"
                    // once the brackets are removed, and its brackets are kept for OK.
                    string[] str = this.verionRangeStr.Split(',');
                    this.minBracket = str[0].StartsWith("(") ? "(" : "[";
                    this.maxBracket = str[1].EndsWith(")") ? ")" : "]";
                    this.textBox_MinVersion.Text = str[0].TrimStart('[', '(');
                    this.textBox_MaxVersion.Text = str[1].TrimEnd(']', ')');
                }
            }
            else
            {
                comboBox_Type.SelectedIndex = 0;//No specified version
            }
        }

        /// <summary>
        /// When click OK button, edit String value was set in verionRangeStr.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            switch (comboBox_Type.SelectedIndex)
            {
                // No specified version.
                case 0:
                    this.verionRangeStr = string.Empty;
                    // Ends with the Close call here; the other cases close via the button's
                    // DialogResult unless isOKToClose was cleared.
                    this.Close();
                    break;
                // Fiexd One version.
                case 1:
                    Version oneVer = null;
                    if (IsValidatedVersion(textBox_MinVersion, ref oneVer))
                    {
                        // A single number gets ".0" appended, so "3" is stored as "3.0".
                        this.verionRangeStr = AddSuffixToVersionStr(oneVer.ToString());
                    }
                    else
                        this.isOKToClose = false;
                    break;
                // Versions range.
                case 2:
                    Version minVer = null, maxVer = null;
                    // Each check clears errorProvider first, so only the most recent error is
                    // shown.
                    if (IsValidatedVersion(textBox_MinVersion, ref minVer) && IsValidatedVersion(textBox_MaxVersion, ref maxVer)
                        && IsValidatedVersionRange(minVer, maxVer))
                    {
                        // Produces the bracketed form the range constructor parses back, e.g.
                        // "[1.0,2.0]", with the brackets the range was opened with.
                        this.verionRangeStr = this.minBracket + AddSuffixToVersionStr(minVer.ToString()) + "," + AddSuffixToVersionStr(maxVer.ToString()) + this.maxBracket;
                    }
                    else
                        this.isOKToClose = false;
                    break;
            }
        }

        private bool IsValidatedVersionRange(Version minVer, Version maxVer)
        {
            this.errorProvider.Clear();
            // A missing bound is not reported here; the format checks before this have already
            // failed on it.
            if (minVer != null && maxVer != null)
            {
                // Equal bounds are allowed, so "[1.0,1.0]" passes.
                if (maxVer < minVer)
                {
                    this.errorProvider.SetError(textBox_MaxVersion, Resources.STRING_ERROR_VERSIONRANGE_DIALOG_MAX_MUST_GREATER_THAN_MIN);
                    textBox_MaxVersion.Focus();
                    return false;
                }
            }
            return true;
        }

        private string AddSuffixToVersionStr(string versionStr)
        {
            int len = versionStr.Split('.').Length;
            if (len == 1)
            {
                // One-part versions become two-part, e.g. "5" becomes "5.0"; longer forms are
                // returned unchanged.
                return versionStr += ".0";
            }
            return versionStr;
        }

        /// <summary>
        /// Check editbox validate ,use the version classtype instance as return value.if return false  ,OK button will not work
        /// ,and make the dialog's isOKToClose 
        /// </summary>
        private bool IsValidatedVersion(TextBox textBox, ref Version verson)
        {
            this.errorProvider.Clear();
            // A null result means the text did not parse; the caller then blocks closing and the
            // box gets focus.
            verson = Utility.ValidateVersionText(textBox.Text.Trim());
            if (verson == null)
            {
                this.errorProvider.SetError(textBox, Resources.STRING_ERROR_VERSIONRANGE_DIALOG_NOT_CORRECT_FORMAT);
                textBox.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        ///according to index of combobox's item to set editbox visiblel;
        /// </summary>
        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.errorProvider.Clear();
            switch (this.comboBox_Type.SelectedIndex)
            {
                case 0:
                    this.label_MinVersion.Text = Resources.LABEL_VERSIONRANGE_DIALOG_MINVERSION_TEXT;
                    this.label_Range.Visible = true;
                    this.textBox_MaxVersion.Visible = true;
                    this.textBox_MinVersion.Visible = true;
                    this.label_MaxVersion.Visible = true;
                    // Clearing both boxes keeps a leftover version from being shown once the mode
                    // is no version.
                    this.textBox_MaxVersion.Text = string.Empty;
                    this.textBox_MinVersion.Text = string.Empty;
                    this.textBox_MinVersion.Enabled = false;
                    this.textBox_MaxVersion.Enabled = false;
                    break;
                case 1:
                    this.label_MinVersion.Text = Resources.LABEL_VERSIONRANGE_DIALOG_FIXED_ONE_VERSION_TEXT;
                    // Fixed mode keeps only the min box, relabelled as the single version.
                    this.label_Range.Visible = false;
                    this.textBox_MinVersion.Enabled = true;
                    this.textBox_MaxVersion.Visible = false;
                    this.label_MaxVersion.Visible = false;
                    break;
                case 2:
                    this.label_MinVersion.Text = Resources.LABEL_VERSIONRANGE_DIALOG_MINVERSION_TEXT;
                    this.label_Range.Visible = true;
                    this.textBox_MaxVersion.Visible = true;
                    this.textBox_MinVersion.Enabled = true;
                    this.textBox_MinVersion.Enabled = true;
                    this.label_MaxVersion.Visible = true;
                    this.textBox_MaxVersion.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Set value for IsOKToClose.
        /// </summary>
        private void VersionRangeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Blocks only the close after a failed validation, then resets so later closes go
            // through.
            e.Cancel = !isOKToClose;
            isOKToClose = true;
        }

        /// <summary>
        /// if use want edit ,errorProvider will be cleared.
        /// </summary>
        private void textBox_MinVersion_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.Clear();
        }

        /// <summary>
        /// if use want edit ,errorProvider will be cleared.
        /// </summary>
        private void textBox_MaxVersion_TextChanged(object sender, EventArgs e)
        {
            this.errorProvider.Clear();
        }
    }
}
