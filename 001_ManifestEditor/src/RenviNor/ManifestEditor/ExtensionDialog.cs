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
            this.Text = Resources.FORM_EXTENSION_DIALOG_TITLE_TEXT;
            label_Point.Text = Resources.LABEL_EXTENSION_DIALOG_POINT_TEXT;
            label_Data.Text = Resources.LABEL_EXTENSION_DIALOG_DATA_TEXT;
            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
            _extensionsList = extensionsList;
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

        private System.ComponentModel.IContainer components = null;
        private Label label_Point;
        private TextBox textBox_Point;
        private Label label_Data;
        private TextBox textBox_Data;
        private Button button_OK;
        private Button button_Cancle;
        private ErrorProvider errorProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Point = new Label { Name = "label_Point", Location = new System.Drawing.Point(12, 18), AutoSize = true };
            this.textBox_Point = new TextBox { Name = "textBox_Point", Location = new System.Drawing.Point(110, 15), Size = new System.Drawing.Size(360, 21), TabIndex = 0 };
            this.label_Data = new Label { Name = "label_Data", Location = new System.Drawing.Point(12, 51), AutoSize = true };
            this.textBox_Data = new TextBox { Name = "textBox_Data", Location = new System.Drawing.Point(110, 48), Size = new System.Drawing.Size(360, 160), TabIndex = 1, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            this.button_OK = new Button { Name = "button_OK", Location = new System.Drawing.Point(314, 222), Size = new System.Drawing.Size(75, 23), TabIndex = 2, DialogResult = DialogResult.OK, Enabled = false };
            this.button_Cancle = new Button { Name = "button_Cancle", Location = new System.Drawing.Point(395, 222), Size = new System.Drawing.Size(75, 23), TabIndex = 3, DialogResult = DialogResult.Cancel };
            this.errorProvider = new ErrorProvider(this.components) { ContainerControl = this };
            this.textBox_Point.TextChanged += new EventHandler(this.textBox_TextChanged);
            this.textBox_Data.TextChanged += new EventHandler(this.textBox_TextChanged);
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.Controls.AddRange(new Control[] { this.label_Point, this.textBox_Point, this.label_Data, this.textBox_Data, this.button_OK, this.button_Cancle });
            this.CancelButton = this.button_Cancle;
            this.ClientSize = new System.Drawing.Size(495, 260);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.ExtensionDialog_FormClosing);
        }
    }
}
