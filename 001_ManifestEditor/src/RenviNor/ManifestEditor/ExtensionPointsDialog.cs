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
            this.Text = Resources.FORM_EXTENSIONPOINTS_DIALOG_TITLE_TEXT;
            label_Point.Text = Resources.LABEL_EXTENSION_DIALOG_POINT_TEXT;
            label_Schema.Text = Resources.LABEL_EXTENSIONPOINTS_DIALOG_SCHEMA_TEXT;
            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
            _extensionPointsList = extensionPointsList;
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

        private System.ComponentModel.IContainer components = null;
        private Label label_Point;
        private TextBox textBox_Point;
        private Label label_Schema;
        private TextBox textBox_Schema;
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
            this.textBox_Point = new TextBox { Name = "textBox_Point", Location = new System.Drawing.Point(110, 15), Size = new System.Drawing.Size(260, 21), TabIndex = 0 };
            this.label_Schema = new Label { Name = "label_Schema", Location = new System.Drawing.Point(12, 51), AutoSize = true };
            this.textBox_Schema = new TextBox { Name = "textBox_Schema", Location = new System.Drawing.Point(110, 48), Size = new System.Drawing.Size(260, 21), TabIndex = 1 };
            this.button_OK = new Button { Name = "button_OK", Location = new System.Drawing.Point(214, 90), Size = new System.Drawing.Size(75, 23), TabIndex = 2, DialogResult = DialogResult.OK, Enabled = false };
            this.button_Cancle = new Button { Name = "button_Cancle", Location = new System.Drawing.Point(295, 90), Size = new System.Drawing.Size(75, 23), TabIndex = 3, DialogResult = DialogResult.Cancel };
            this.errorProvider = new ErrorProvider(this.components) { ContainerControl = this };
            this.textBox_Point.TextChanged += new EventHandler(this.textBox_Point_TextChanged);
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.Controls.AddRange(new Control[] { this.label_Point, this.textBox_Point, this.label_Schema, this.textBox_Schema, this.button_OK, this.button_Cancle });
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancle;
            this.ClientSize = new System.Drawing.Size(395, 128);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.ExtensionPointsDialog_FormClosing);
        }
    }
}
