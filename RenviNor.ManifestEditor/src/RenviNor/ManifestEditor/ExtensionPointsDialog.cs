using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenviNor.OSGi.Configuration.BundleManifest;

namespace RenviNor.ManifestEditor
{
    /// <summary>
    /// Adds or edits an extension point: its name and schema. A point already in the list is refused.
    /// </summary>
    public partial class ExtensionPointsDialog : Form
    {
        /// <summary>
        /// Holds the edited extension point after OK; in add mode it stays null until a non-duplicate OK creates it.
        /// </summary>
        public ExtensionPointData extensionPointData;

        private IList<ExtensionPointData> _extensionPointsList = new List<ExtensionPointData>();

        /// <summary>
        /// Set false by button_OK_Click on a duplicate, so FormClosing cancels the close.
        /// </summary>
        private bool isOKToClose = true;

        public ExtensionPointsDialog(IList<ExtensionPointData> extensionPointsList)
        {
            InitializeComponent();

            InitialLocalizationComponent();
            _extensionPointsList = extensionPointsList;
        }

        private void InitialLocalizationComponent()
        {
            this.Text = Resources.FORM_EXTENSIONPOINTS_DIALOG_TITLE_TEXT;

            label_Point.Text = Resources.LABEL_EXTENSION_DIALOG_POINT_TEXT;
            label_Schema.Text = Resources.LABEL_EXTENSIONPOINTS_DIALOG_SCHEMA_TEXT;
            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
        }

        /// <summary>
        /// Edit mode: the point is edited in place.
        /// </summary>
        public ExtensionPointsDialog(IList<ExtensionPointData> extensionPointsList, ExtensionPointData pointData)
            : this(extensionPointsList)
        {
            this.extensionPointData = pointData;
            textBox_Point.Text = pointData.Point;
            textBox_Schema.Text = pointData.Schema;
        }

        private void textBox_Point_TextChanged(object sender, EventArgs e)
        {
            button_OK.Enabled = !string.IsNullOrEmpty(textBox_Point.Text.Trim());
            errorProvider.Clear();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            string point = textBox_Point.Text.Trim();
            foreach (ExtensionPointData item in _extensionPointsList)
            {
                if (item != this.extensionPointData && string.Compare(item.Point, point, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    errorProvider.SetError(textBox_Point, Resources.STRING_ERROR_EXTENSIONPOINTS_DIALOG_POINT_INTHELIST);
                    isOKToClose = false;
                    return;
                }
            }

            if (extensionPointData == null)
            {
                extensionPointData = new ExtensionPointData();
            }
            extensionPointData.Point = point;
            extensionPointData.Schema = string.IsNullOrEmpty(textBox_Schema.Text.Trim()) ? null : textBox_Schema.Text.Trim();
        }

        private void ExtensionPointsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !isOKToClose;
            isOKToClose = true;
        }
    }
}
