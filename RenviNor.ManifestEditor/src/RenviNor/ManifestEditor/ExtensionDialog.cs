using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace RenviNor.ManifestEditor
{
    /// <summary>
    /// Adds or edits an extension: the extension point it extends and its XML. An extension with the same point
    /// and XML as one in the list is refused, and so is XML that doesn't parse.
    /// </summary>
    public partial class ExtensionDialog : Form
    {
        /// <summary>
        /// Holds the edited extension after OK; in add mode it stays null until a valid OK creates it.
        /// </summary>
        public ExtensionDataWrapper extenData;

        private IList<ExtensionDataWrapper> _extensionsList = new List<ExtensionDataWrapper>();

        /// <summary>
        /// Set false by button_OK_Click on a refused value, so FormClosing cancels the close.
        /// </summary>
        private bool isOKToClose = true;

        public ExtensionDialog(IList<ExtensionDataWrapper> extensionsList)
        {
            InitializeComponent();

            InitialLocalizationComponent();
            _extensionsList = extensionsList;
        }

        private void InitialLocalizationComponent()
        {
            this.Text = Resources.FORM_EXTENSION_DIALOG_TITLE_TEXT;

            label_Point.Text = Resources.LABEL_EXTENSION_DIALOG_POINT_TEXT;
            label_Data.Text = Resources.LABEL_EXTENSION_DIALOG_DATA_TEXT;
            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
        }

        /// <summary>
        /// Edit mode: the extension is edited in place.
        /// </summary>
        public ExtensionDialog(IList<ExtensionDataWrapper> extensionsList, ExtensionDataWrapper extensionData)
            : this(extensionsList)
        {
            this.extenData = extensionData;
            textBox_Point.Text = extensionData.Point;
            textBox_Data.Text = extensionData.Data;
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            button_OK.Enabled = !string.IsNullOrEmpty(textBox_Point.Text.Trim()) && !string.IsNullOrEmpty(textBox_Data.Text.Trim());
            errorProvider.Clear();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            string point = textBox_Point.Text.Trim();
            string data = textBox_Data.Text.Trim();
            try
            {
                new XmlDocument().LoadXml("<Extension>" + data + "</Extension>");
            }
            catch (XmlException ex)
            {
                errorProvider.SetError(textBox_Data, ex.Message);
                isOKToClose = false;
                return;
            }

            foreach (ExtensionDataWrapper item in _extensionsList)
            {
                if (item != this.extenData && string.Compare(item.Point, point, StringComparison.OrdinalIgnoreCase) == 0
                    && string.Compare(item.Data, data, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    errorProvider.SetError(textBox_Point, Resources.STRING_ERROR_EXTENSION_DIALOG_INTHELIST);
                    isOKToClose = false;
                    return;
                }
            }

            if (extenData == null)
            {
                extenData = new ExtensionDataWrapper();
            }
            extenData.Point = point;
            extenData.Data = data;
        }

        private void ExtensionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !isOKToClose;
            isOKToClose = true;
        }
    }
}
