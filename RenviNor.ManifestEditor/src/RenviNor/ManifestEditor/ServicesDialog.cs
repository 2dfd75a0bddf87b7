using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace RenviNor.ManifestEditor
{
    public partial class ServicesDialog : Form
    {
        /// <summary>
        /// Holds the edited service after OK; in add mode it stays null until a non-duplicate OK
        /// creates it.
        /// </summary>
        public ServiceDataWrapper serviceData;
        private String _assemblyFile; //Assembly file path.
        /// <summary>
        /// Cache of the loaded assembly's types, keyed by type name; Item1 is the public flag and
        /// Item2 the interface names. Reset to null on each browse so a new file is reloaded.
        /// </summary>
        private Dictionary<string, RenviNor.OSGi.Utility.Tuple<bool, List<string>>> types;

        public ServicesDialog()
        {
            InitializeComponent();

            InitialLocalizationComponent();
        }

        private void InitialLocalizationComponent()
        {
            this.Text = Resources.FORM_SERVICE_DIALOG_TITLE_TEXT;

            label_Type.Text = Resources.LABEL_SERVICE_DIALOG_TYPE_TEXT;
            this.checkBox_PublicOnly.Text = Resources.CHECKBOX_SERVICE_DIALOG_PUBLICONLY_TEXT;
            label_Interface.Text = Resources.LABEL_SERVICE_DIALOG_INTERFACE_TEXT;
            button_Browse.Text = Resources.BUTTON_BROWSE_TEXT + "...";
            button_OK.Text = Resources.BUTTON_OK_TEXT;
            button_Cancle.Text = Resources.BUTTON_CANCLE_TEXT;
        }

        /// <summary>
        /// This constructor is used for Adding.
        /// </summary>
        /// <param name="servicesList">The IList<ServicesData> has load all ServicesData. It's used for duplication checking </param>
        public ServicesDialog(IList<ServiceDataWrapper> servicesList)
            : this()
        {
            // Replaces the default empty list, so the caller's list is the one searched for
            // duplicates.
            _servicesList = servicesList;
        }

        /// <summary>
        /// This constructor is used for Modifing.
        /// </summary>
        /// <param name="servicesList">The IList<ServicesData> has load all ServicesData. It's used for duplication checking </param>
        /// <param name="serData">The ServicesData which exist before Modification </param>
        public ServicesDialog(IList<ServiceDataWrapper> servicesList, ServiceDataWrapper serData)
            : this(servicesList)
        {
            // In modify mode the same instance is also in the caller's list, so OK must blank it
            // before the duplicate search.
            this.serviceData = serData;
            comboBox_Type.Text = serviceData.Type;
            textBox_Interface.Text = serviceData.Interfaces;
        }

        private IList<ServiceDataWrapper> _servicesList = new List<ServiceDataWrapper>();
        /// <summary>
        /// When click OK button ,OK button's Click event will call the method, 
        /// if it is a duplicate, this method will set it false ,dialog will not close.
        /// When the dialog is closing, it is set back to true.
        /// </summary>
        private bool isOKToClose = true;


        private void comboBox_Type_TextChanged(object sender, EventArgs e)
        {
            // OK stays enabled only while both type and interface hold non-blank text; the same
            // rule runs when either field changes.
            button_OK.Enabled = !string.IsNullOrEmpty(textBox_Interface.Text.Trim()) &&
                                !string.IsNullOrEmpty(comboBox_Type.Text.Trim());
            errorProvider.Clear();
        }

        /// <summary>
        /// //For checking duplication.
        /// </summary>
        private bool IsDuplicated()
        {
            errorProvider.Clear();
            // Matching is case-insensitive and needs both type and interfaces to match; an entry
            // with only one field equal is accepted.
            foreach (ServiceDataWrapper serviceData in _servicesList)
            {
                // Compares the field text trimmed, as OK stores it.
                if (string.Compare(serviceData.Type.ToUpper(), comboBox_Type.Text.Trim().ToUpper()) == 0 &&
                    string.Compare(serviceData.Interfaces.ToUpper(), textBox_Interface.Text.Trim().ToUpper()) == 0)
                {
                    errorProvider.SetError(this.comboBox_Type,
                        Resources.STRING_ERROR_SERVICE_DIALOG_TYPE_INTERFACE_INTHELIST);
                    errorProvider.SetError(this.textBox_Interface,
                        Resources.STRING_ERROR_SERVICE_DIALOG_TYPE_INTERFACE_INTHELIST);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// When click Button OK, all the properties will be record in ServicesData.If not modifing .Else, use instance.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            //Temporary object to hold type and interfaces of editor window serviceData;
            String tempInterface = string.Empty;
            String tempType = string.Empty;
            //If use to modify serviceData, keep type and interfaces first to restore them on duplication.
            if (this.serviceData != null)
            {
                // Saved so a refused edit leaves the entry in the list unchanged.
                tempInterface = serviceData.Interfaces;
                tempType = serviceData.Type;
                //avoid to include itself when checking duplication .
                this.serviceData.Interfaces = string.Empty;
                // Blanking both fields keeps the entry being edited from matching itself; it is
                // restored below if another entry matches.
                this.serviceData.Type = string.Empty;
            }
            //If duplicated, restore the old values.
            if (!IsDuplicated())
            {
                if (serviceData == null)
                {
                    serviceData = new ServiceDataWrapper(string.Empty, string.Empty);
                }
                serviceData.Type = comboBox_Type.Text.Trim();
                serviceData.Interfaces = this.textBox_Interface.Text.Trim();
            }
            else
            {
                if (serviceData != null)
                {
                    serviceData.Interfaces = tempInterface;
                    serviceData.Type = tempType;
                }
                // Vetoes the close that button_OK's DialogResult would otherwise start;
                // FormClosing reads and resets this flag.
                isOKToClose = false;
            }
        }

        private void textBox_Interface_TextChanged(object sender, EventArgs e)
        {
            button_OK.Enabled = !string.IsNullOrEmpty(textBox_Interface.Text.Trim()) &&
                                !string.IsNullOrEmpty(comboBox_Type.Text.Trim());
            errorProvider.Clear();
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = Resources.STRING_SERVICE_DIALOG_OPENFILEDIALOG_FILTER;
            openFileDialog.InitialDirectory = Path.Combine(EditorPane.ProjectPath, "bin");
            // Only an accepted dialog replaces the chosen file and drops the cached types.
            if (DialogResult.OK == openFileDialog.ShowDialog() && openFileDialog.CheckFileExists)
            {
                _assemblyFile = openFileDialog.FileName;
                types = null;
                GetAssemplyFileInfo();
            }
        }

        /// <summary>
        /// Load assembly and search all public class in it.
        /// </summary>
        private void GetAssemplyFileInfo()
        {
            // Nothing to list before a file has been chosen, for example when the public-only box
            // is toggled first.
            if (string.IsNullOrEmpty(_assemblyFile))
                return;
            // Load public class names.
            IList<string> publicClassNames = LoadAssemblyTypes(_assemblyFile);
            // Rebuilt from the cache each time, so toggling the public-only box refilters without
            // reloading the assembly.
            comboBox_Type.Items.Clear();
            // Use class names to fill comboBox list.
            foreach (string item in publicClassNames)
            {
                comboBox_Type.Items.Add(item);
            }
            if (comboBox_Type.Items.Count > 0)
            {
                // Selecting the first entry raises SelectedIndexChanged, which fills the interface
                // box from that type.
                comboBox_Type.SelectedIndex = 0;
            }
        }

        private IList<string> LoadAssemblyTypes(string filePath)
        {
            IList<string> classNames = new List<string>();
            if (types == null)
            {
                types = Utility.LoadAssemblyTypes(filePath);
                // A failed load leaves the cache null, so the next call tries the file again, and
                // the list is emptied.
                if (types == null)
                {
                    return classNames;
                }
            }
            foreach (string key in types.Keys)// Collect class names.
            {
                    if (checkBox_PublicOnly.Checked)
                    {
                        if (types[key].Item1)
                            classNames.Add(key);
                    }
                    else
                        classNames.Add(key);
            }
            return classNames;
        }

        /// <summary>
        /// Load assembly and search all interfaces in it.
        /// </summary>
        private string LoadAssemblyInterfaces(string typeName)
        {
            string interfaces = string.Empty;
            if (!string.IsNullOrEmpty(typeName))
            {
                if (types != null)
                {
                    // Interfaces are joined with ';' and the trailing separator removed, e.g. "IA"
                    // and "IB" give "IA;IB".
                    foreach (string item in types[typeName].Item2)
                    {
                        interfaces = interfaces + item + ";";
                    }
                    interfaces = interfaces.Trim(';');
                }
            }
            return interfaces;
        }

        /// <summary>
        /// Set interface in textBox_Interface.
        /// </summary>
        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetInterfacesInTextBox();
        }

        private void SetInterfacesInTextBox()
        {
            //Loads interfaces in assembly by selected item 
            String selectedType = comboBox_Type.SelectedItem.ToString().Trim();
            string interfaces = LoadAssemblyInterfaces(selectedType);
            textBox_Interface.Text = interfaces;
        }

        /// <summary>
        /// Set value for IsOKToClose.
        /// </summary>
        private void ServicesDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels only the close that follows a refused OK; the reset lets Cancel or the next
            // good OK close normally.
            e.Cancel = !isOKToClose;
            isOKToClose = true;
        }

        private void checkBox_PublicOnly_CheckedChanged(object sender, EventArgs e)
        {
            GetAssemplyFileInfo();
        }
    }
}
