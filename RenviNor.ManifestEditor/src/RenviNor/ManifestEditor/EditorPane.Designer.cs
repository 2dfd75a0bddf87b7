namespace RenviNor.ManifestEditor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class EditorPane
    {
        private IContainer components = null;
        private Button button_Extensions_Edit;
        private Button button_ExtensionPoints_Edit;
        private TabControl tabControl;
        private TabPage tabPage_Generation;
        private GroupBox groupBox_Generation;
        private TextBox Copyright_textBox;
        private TextBox Des_textBox;
        private TextBox ContactAdd_textBox;
        private TextBox Category_textBox;
        private TextBox Author_textBox;
        private TextBox UpdateLoc_textBox;
        private TextBox DocLocation_textBox;
        private Label label_BundleCopyright;
        private TextBox ManifestVer_textBox;
        private Label label_BundleContactAddress;
        private Label label_BundleDescription;
        private Label label_BundleAuthor;
        private Label label_BundleCategory;
        private Label label_BundleUpdateLocation;
        private Label label_BundleDocumentLocation;
        private Label label_BundleManifestVersion;
        private Label label_SpecifyDetail;
        private Label label_splitterLine_Generation;
        private CheckBox checkBox_StartBundle;
        private CheckBox checkBox_Lazy_Activate;
        private TextBox GIC_Activator_textBox;
        private TextBox GIC_StartLevel_textBox;
        private TextBox GIC_SymbolicName_textBox;
        private TextBox GIC_Version_textBox;
        private TextBox GIC_Name_textBox;
        private Label label_BundleActivator;
        private Label label_BundleStartLevel;
        private Label label_BundleSymbolicName;
        private Label label_BundleVersion;
        private Label label_BundleName;
        private Label label_SpecifyGeneration;
        private TabPage tabPage_Runtime;
        private GroupBox groupBox_Runtime;
        private Button button_Dependencies_Edit;
        private Button button_Assemblies_Edit;
        private Button button_Dependencies_Add;
        private Button button_Dependencies_Remove;
        private DataGridView dataGridView_Dependencies;
        private Button button_Assemblies_Add;
        private Button button_Assemblies_Remove;
        private DataGridView dataGridView_Assemblies;
        private Label label_RuntimeDependenciesDescription;
        private Label label_RuntimeDependencies;
        private Label label_RuntimeAssembliesDescription;
        private Label label_RuntimeAssemblies;
        private Label label_RuntimeDescription;
        private DataGridView dataGridView_Dependencies_Fake;
        private DataGridView dataGridView_Assemblies_Fake;
        private TabPage tabPage_Extension;
        private GroupBox groupBox_Extension;
        private Button button_Extensions_Add;
        private Button button_Extensions_Remove;
        private Button button_ExtensionPoints_Add;
        private Button button_ExtensionPoints_Remove;
        private DataGridView dataGridView_ExtensionPoints;
        private Label label_Extension_ExtensionsDescription;
        private Label label_Extension_Extensions;
        private Label label_Extension_ExtensionPointsDescription;
        private Label label_Extension_ExtensionPoints;
        private Label label_ExtensionDescription;
        private DataGridView dataGridView_ExtensionPoints_Fake;
        private DataGridView dataGridView_Extensions;
        private DataGridView dataGridView_Extensions_Fake;
        private TabPage tabPage_Service;
        private GroupBox groupBox_Service;
        private Button button_Services_Edit;
        private Button button_Services_Add;
        private Button button_Services_Remove;
        private DataGridView dataGridView_Services;
        private Label label_ServiceDescription;
        private DataGridView dataGridView_Services_Fake;
        private ErrorProvider errorProvider;
        private Label label_Error;
        private ComboBox comboBox_BundleType;
        private Label label_BundleType;
        private Label label_splitterLine_BundleType;
        private Button button_HostBundleVersionRangeEdit;
        private SplitContainer splitContainer_Generation;
        private SplitContainer splitContainer_Runtime;
        private SplitContainer splitContainer_Service;
        private SplitContainer splitContainer_Extension;
        private EditorControl textBox;

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (textLines != null)
                {
                    AdviseTextLinesEvents(false);
                    textLines = null;
                }
                if (components != null)
                    components.Dispose();
                GC.SuppressFinalize(this);
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorPane));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer_Generation = new System.Windows.Forms.SplitContainer();
            this.label_splitterLine_BundleType = new System.Windows.Forms.Label();
            this.label_BundleType = new System.Windows.Forms.Label();
            this.comboBox_BundleType = new System.Windows.Forms.ComboBox();
            this.button_HostBundleVersionRangeEdit = new System.Windows.Forms.Button();
            this.label_SpecifyGeneration = new System.Windows.Forms.Label();
            this.Copyright_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleName = new System.Windows.Forms.Label();
            this.Des_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleVersion = new System.Windows.Forms.Label();
            this.ContactAdd_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleSymbolicName = new System.Windows.Forms.Label();
            this.Category_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleStartLevel = new System.Windows.Forms.Label();
            this.Author_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleActivator = new System.Windows.Forms.Label();
            this.UpdateLoc_textBox = new System.Windows.Forms.TextBox();
            this.GIC_Name_textBox = new System.Windows.Forms.TextBox();
            this.DocLocation_textBox = new System.Windows.Forms.TextBox();
            this.GIC_Version_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleCopyright = new System.Windows.Forms.Label();
            this.GIC_SymbolicName_textBox = new System.Windows.Forms.TextBox();
            this.ManifestVer_textBox = new System.Windows.Forms.TextBox();
            this.GIC_StartLevel_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleContactAddress = new System.Windows.Forms.Label();
            this.GIC_Activator_textBox = new System.Windows.Forms.TextBox();
            this.label_BundleDescription = new System.Windows.Forms.Label();
            this.checkBox_Lazy_Activate = new System.Windows.Forms.CheckBox();
            this.label_BundleAuthor = new System.Windows.Forms.Label();
            this.checkBox_StartBundle = new System.Windows.Forms.CheckBox();
            this.label_BundleCategory = new System.Windows.Forms.Label();
            this.label_splitterLine_Generation = new System.Windows.Forms.Label();
            this.label_BundleUpdateLocation = new System.Windows.Forms.Label();
            this.label_SpecifyDetail = new System.Windows.Forms.Label();
            this.label_BundleDocumentLocation = new System.Windows.Forms.Label();
            this.label_BundleManifestVersion = new System.Windows.Forms.Label();
            this.splitContainer_Runtime = new System.Windows.Forms.SplitContainer();
            this.label_RuntimeDescription = new System.Windows.Forms.Label();
            this.label_RuntimeAssemblies = new System.Windows.Forms.Label();
            this.button_Dependencies_Edit = new System.Windows.Forms.Button();
            this.button_Assemblies_Edit = new System.Windows.Forms.Button();
            this.button_Dependencies_Add = new System.Windows.Forms.Button();
            this.label_RuntimeAssembliesDescription = new System.Windows.Forms.Label();
            this.button_Dependencies_Remove = new System.Windows.Forms.Button();
            this.label_RuntimeDependencies = new System.Windows.Forms.Label();
            this.dataGridView_Dependencies = new System.Windows.Forms.DataGridView();
            this.label_RuntimeDependenciesDescription = new System.Windows.Forms.Label();
            this.button_Assemblies_Add = new System.Windows.Forms.Button();
            this.dataGridView_Assemblies = new System.Windows.Forms.DataGridView();
            this.button_Assemblies_Remove = new System.Windows.Forms.Button();
            this.dataGridView_Assemblies_Fake = new System.Windows.Forms.DataGridView();
            this.dataGridView_Dependencies_Fake = new System.Windows.Forms.DataGridView();
            this.splitContainer_Service = new System.Windows.Forms.SplitContainer();
            this.label_ServiceDescription = new System.Windows.Forms.Label();
            this.dataGridView_Services = new System.Windows.Forms.DataGridView();
            this.button_Services_Edit = new System.Windows.Forms.Button();
            this.dataGridView_Services_Fake = new System.Windows.Forms.DataGridView();
            this.button_Services_Add = new System.Windows.Forms.Button();
            this.button_Services_Remove = new System.Windows.Forms.Button();
            this.splitContainer_Extension = new System.Windows.Forms.SplitContainer();
            this.label_ExtensionDescription = new System.Windows.Forms.Label();
            this.label_Extension_ExtensionPoints = new System.Windows.Forms.Label();
            this.button_Extensions_Edit = new System.Windows.Forms.Button();
            this.button_ExtensionPoints_Edit = new System.Windows.Forms.Button();
            this.dataGridView_Extensions = new System.Windows.Forms.DataGridView();
            this.button_Extensions_Add = new System.Windows.Forms.Button();
            this.button_Extensions_Remove = new System.Windows.Forms.Button();
            this.label_Extension_ExtensionPointsDescription = new System.Windows.Forms.Label();
            this.button_ExtensionPoints_Add = new System.Windows.Forms.Button();
            this.label_Extension_Extensions = new System.Windows.Forms.Label();
            this.button_ExtensionPoints_Remove = new System.Windows.Forms.Button();
            this.label_Extension_ExtensionsDescription = new System.Windows.Forms.Label();
            this.dataGridView_ExtensionPoints = new System.Windows.Forms.DataGridView();
            this.dataGridView_ExtensionPoints_Fake = new System.Windows.Forms.DataGridView();
            this.dataGridView_Extensions_Fake = new System.Windows.Forms.DataGridView();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Generation = new System.Windows.Forms.TabPage();
            this.groupBox_Generation = new System.Windows.Forms.GroupBox();
            this.tabPage_Runtime = new System.Windows.Forms.TabPage();
            this.groupBox_Runtime = new System.Windows.Forms.GroupBox();
            this.tabPage_Service = new System.Windows.Forms.TabPage();
            this.groupBox_Service = new System.Windows.Forms.GroupBox();
            this.tabPage_Extension = new System.Windows.Forms.TabPage();
            this.groupBox_Extension = new System.Windows.Forms.GroupBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label_Error = new System.Windows.Forms.Label();
            this.textBox = new RenviNor.ManifestEditor.EditorControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Generation)).BeginInit();
            this.splitContainer_Generation.Panel1.SuspendLayout();
            this.splitContainer_Generation.Panel2.SuspendLayout();
            this.splitContainer_Generation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Runtime)).BeginInit();
            this.splitContainer_Runtime.Panel1.SuspendLayout();
            this.splitContainer_Runtime.Panel2.SuspendLayout();
            this.splitContainer_Runtime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dependencies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Assemblies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Assemblies_Fake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dependencies_Fake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Service)).BeginInit();
            this.splitContainer_Service.Panel1.SuspendLayout();
            this.splitContainer_Service.Panel2.SuspendLayout();
            this.splitContainer_Service.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Services)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Services_Fake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Extension)).BeginInit();
            this.splitContainer_Extension.Panel1.SuspendLayout();
            this.splitContainer_Extension.Panel2.SuspendLayout();
            this.splitContainer_Extension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Extensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ExtensionPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ExtensionPoints_Fake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Extensions_Fake)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage_Generation.SuspendLayout();
            this.groupBox_Generation.SuspendLayout();
            this.tabPage_Runtime.SuspendLayout();
            this.groupBox_Runtime.SuspendLayout();
            this.tabPage_Service.SuspendLayout();
            this.groupBox_Service.SuspendLayout();
            this.tabPage_Extension.SuspendLayout();
            this.groupBox_Extension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer_Generation
            // 
            resources.ApplyResources(this.splitContainer_Generation, "splitContainer_Generation");
            this.splitContainer_Generation.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Generation.Name = "splitContainer_Generation";
            // 
            // splitContainer_Generation.Panel1
            // 
            this.splitContainer_Generation.Panel1.Controls.Add(this.label_splitterLine_BundleType);
            this.splitContainer_Generation.Panel1.Controls.Add(this.label_BundleType);
            this.splitContainer_Generation.Panel1.Controls.Add(this.comboBox_BundleType);
            // 
            // splitContainer_Generation.Panel2
            // 
            resources.ApplyResources(this.splitContainer_Generation.Panel2, "splitContainer_Generation.Panel2");
            this.splitContainer_Generation.Panel2.Controls.Add(this.button_HostBundleVersionRangeEdit);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_SpecifyGeneration);
            this.splitContainer_Generation.Panel2.Controls.Add(this.Copyright_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleName);
            this.splitContainer_Generation.Panel2.Controls.Add(this.Des_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleVersion);
            this.splitContainer_Generation.Panel2.Controls.Add(this.ContactAdd_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleSymbolicName);
            this.splitContainer_Generation.Panel2.Controls.Add(this.Category_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleStartLevel);
            this.splitContainer_Generation.Panel2.Controls.Add(this.Author_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleActivator);
            this.splitContainer_Generation.Panel2.Controls.Add(this.UpdateLoc_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.GIC_Name_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.DocLocation_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.GIC_Version_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleCopyright);
            this.splitContainer_Generation.Panel2.Controls.Add(this.GIC_SymbolicName_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.ManifestVer_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.GIC_StartLevel_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleContactAddress);
            this.splitContainer_Generation.Panel2.Controls.Add(this.GIC_Activator_textBox);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleDescription);
            this.splitContainer_Generation.Panel2.Controls.Add(this.checkBox_Lazy_Activate);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleAuthor);
            this.splitContainer_Generation.Panel2.Controls.Add(this.checkBox_StartBundle);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleCategory);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_splitterLine_Generation);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleUpdateLocation);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_SpecifyDetail);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleDocumentLocation);
            this.splitContainer_Generation.Panel2.Controls.Add(this.label_BundleManifestVersion);
            // 
            // label_splitterLine_BundleType
            // 
            resources.ApplyResources(this.label_splitterLine_BundleType, "label_splitterLine_BundleType");
            this.label_splitterLine_BundleType.Name = "label_splitterLine_BundleType";
            // 
            // label_BundleType
            // 
            resources.ApplyResources(this.label_BundleType, "label_BundleType");
            this.label_BundleType.Name = "label_BundleType";
            // 
            // comboBox_BundleType
            // 
            this.comboBox_BundleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BundleType.FormattingEnabled = true;
            this.comboBox_BundleType.Items.AddRange(new object[] {
            resources.GetString("comboBox_BundleType.Items"),
            resources.GetString("comboBox_BundleType.Items1")});
            resources.ApplyResources(this.comboBox_BundleType, "comboBox_BundleType");
            this.comboBox_BundleType.Name = "comboBox_BundleType";
            this.comboBox_BundleType.SelectedIndexChanged += new System.EventHandler(this.comboBox_BundleType_SelectedIndexChanged);
            // 
            // button_HostBundleVersionRangeEdit
            // 
            resources.ApplyResources(this.button_HostBundleVersionRangeEdit, "button_HostBundleVersionRangeEdit");
            this.button_HostBundleVersionRangeEdit.Name = "button_HostBundleVersionRangeEdit";
            this.button_HostBundleVersionRangeEdit.UseVisualStyleBackColor = true;
            this.button_HostBundleVersionRangeEdit.Click += new System.EventHandler(this.button_HostBundleVersionEdit_Click);
            // 
            // label_SpecifyGeneration
            // 
            resources.ApplyResources(this.label_SpecifyGeneration, "label_SpecifyGeneration");
            this.label_SpecifyGeneration.Name = "label_SpecifyGeneration";
            // 
            // Copyright_textBox
            // 
            resources.ApplyResources(this.Copyright_textBox, "Copyright_textBox");
            this.Copyright_textBox.Name = "Copyright_textBox";
            this.Copyright_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_BundleName
            // 
            resources.ApplyResources(this.label_BundleName, "label_BundleName");
            this.label_BundleName.Name = "label_BundleName";
            // 
            // Des_textBox
            // 
            resources.ApplyResources(this.Des_textBox, "Des_textBox");
            this.Des_textBox.Name = "Des_textBox";
            this.Des_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_BundleVersion
            // 
            resources.ApplyResources(this.label_BundleVersion, "label_BundleVersion");
            this.label_BundleVersion.Name = "label_BundleVersion";
            // 
            // ContactAdd_textBox
            // 
            resources.ApplyResources(this.ContactAdd_textBox, "ContactAdd_textBox");
            this.ContactAdd_textBox.Name = "ContactAdd_textBox";
            this.ContactAdd_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_BundleSymbolicName
            // 
            resources.ApplyResources(this.label_BundleSymbolicName, "label_BundleSymbolicName");
            this.label_BundleSymbolicName.Name = "label_BundleSymbolicName";
            // 
            // Category_textBox
            // 
            resources.ApplyResources(this.Category_textBox, "Category_textBox");
            this.Category_textBox.Name = "Category_textBox";
            this.Category_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_BundleStartLevel
            // 
            resources.ApplyResources(this.label_BundleStartLevel, "label_BundleStartLevel");
            this.label_BundleStartLevel.Name = "label_BundleStartLevel";
            // 
            // Author_textBox
            // 
            resources.ApplyResources(this.Author_textBox, "Author_textBox");
            this.Author_textBox.Name = "Author_textBox";
            this.Author_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label_BundleActivator
            // 
            resources.ApplyResources(this.label_BundleActivator, "label_BundleActivator");
            this.label_BundleActivator.Name = "label_BundleActivator";
            // 
            // UpdateLoc_textBox
            // 
            resources.ApplyResources(this.UpdateLoc_textBox, "UpdateLoc_textBox");
            this.UpdateLoc_textBox.Name = "UpdateLoc_textBox";
            this.UpdateLoc_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // GIC_Name_textBox
            // 
            resources.ApplyResources(this.GIC_Name_textBox, "GIC_Name_textBox");
            this.GIC_Name_textBox.Name = "GIC_Name_textBox";
            this.GIC_Name_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // DocLocation_textBox
            // 
            resources.ApplyResources(this.DocLocation_textBox, "DocLocation_textBox");
            this.DocLocation_textBox.Name = "DocLocation_textBox";
            this.DocLocation_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // GIC_Version_textBox
            // 
            resources.ApplyResources(this.GIC_Version_textBox, "GIC_Version_textBox");
            this.GIC_Version_textBox.Name = "GIC_Version_textBox";
            this.GIC_Version_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.GIC_Version_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.GIC_Version_textBox_Validating);
            // 
            // label_BundleCopyright
            // 
            resources.ApplyResources(this.label_BundleCopyright, "label_BundleCopyright");
            this.label_BundleCopyright.Name = "label_BundleCopyright";
            // 
            // GIC_SymbolicName_textBox
            // 
            resources.ApplyResources(this.GIC_SymbolicName_textBox, "GIC_SymbolicName_textBox");
            this.GIC_SymbolicName_textBox.Name = "GIC_SymbolicName_textBox";
            this.GIC_SymbolicName_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.GIC_SymbolicName_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.GIC_SymbolicName_textBox_Validating);
            // 
            // ManifestVer_textBox
            // 
            resources.ApplyResources(this.ManifestVer_textBox, "ManifestVer_textBox");
            this.ManifestVer_textBox.Name = "ManifestVer_textBox";
            this.ManifestVer_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.ManifestVer_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.ManifestVer_textBox_Validating);
            // 
            // GIC_StartLevel_textBox
            // 
            resources.ApplyResources(this.GIC_StartLevel_textBox, "GIC_StartLevel_textBox");
            this.GIC_StartLevel_textBox.Name = "GIC_StartLevel_textBox";
            this.GIC_StartLevel_textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.GIC_StartLevel_textBox.Validating += new System.ComponentModel.CancelEventHandler(this.GIC_StartLevel_textBox_Validating);
            // 
            // label_BundleContactAddress
            // 
            resources.ApplyResources(this.label_BundleContactAddress, "label_BundleContactAddress");
            this.label_BundleContactAddress.Name = "label_BundleContactAddress";
            // 
            // GIC_Activator_textBox
            // 
            resources.ApplyResources(this.GIC_Activator_textBox, "GIC_Activator_textBox");
            this.GIC_Activator_textBox.Name = "GIC_Activator_textBox";
            this.GIC_Activator_textBox.TextChanged += new System.EventHandler(this.GIC_Activator_textBox_TextChanged);
            // 
            // label_BundleDescription
            // 
            resources.ApplyResources(this.label_BundleDescription, "label_BundleDescription");
            this.label_BundleDescription.Name = "label_BundleDescription";
            // 
            // checkBox_Lazy_Activate
            // 
            resources.ApplyResources(this.checkBox_Lazy_Activate, "checkBox_Lazy_Activate");
            this.checkBox_Lazy_Activate.Name = "checkBox_Lazy_Activate";
            this.checkBox_Lazy_Activate.UseVisualStyleBackColor = true;
            this.checkBox_Lazy_Activate.Click += new System.EventHandler(this.GIC_Lazy_checkBox_Click);
            // 
            // label_BundleAuthor
            // 
            resources.ApplyResources(this.label_BundleAuthor, "label_BundleAuthor");
            this.label_BundleAuthor.Name = "label_BundleAuthor";
            // 
            // checkBox_StartBundle
            // 
            resources.ApplyResources(this.checkBox_StartBundle, "checkBox_StartBundle");
            this.checkBox_StartBundle.Name = "checkBox_StartBundle";
            this.checkBox_StartBundle.UseVisualStyleBackColor = true;
            this.checkBox_StartBundle.Click += new System.EventHandler(this.GIC_Start_checkBox_Click);
            // 
            // label_BundleCategory
            // 
            resources.ApplyResources(this.label_BundleCategory, "label_BundleCategory");
            this.label_BundleCategory.Name = "label_BundleCategory";
            // 
            // label_splitterLine_Generation
            // 
            resources.ApplyResources(this.label_splitterLine_Generation, "label_splitterLine_Generation");
            this.label_splitterLine_Generation.Name = "label_splitterLine_Generation";
            // 
            // label_BundleUpdateLocation
            // 
            resources.ApplyResources(this.label_BundleUpdateLocation, "label_BundleUpdateLocation");
            this.label_BundleUpdateLocation.Name = "label_BundleUpdateLocation";
            // 
            // label_SpecifyDetail
            // 
            resources.ApplyResources(this.label_SpecifyDetail, "label_SpecifyDetail");
            this.label_SpecifyDetail.Name = "label_SpecifyDetail";
            // 
            // label_BundleDocumentLocation
            // 
            resources.ApplyResources(this.label_BundleDocumentLocation, "label_BundleDocumentLocation");
            this.label_BundleDocumentLocation.Name = "label_BundleDocumentLocation";
            // 
            // label_BundleManifestVersion
            // 
            resources.ApplyResources(this.label_BundleManifestVersion, "label_BundleManifestVersion");
            this.label_BundleManifestVersion.Name = "label_BundleManifestVersion";
            // 
            // splitContainer_Runtime
            // 
            resources.ApplyResources(this.splitContainer_Runtime, "splitContainer_Runtime");
            this.splitContainer_Runtime.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Runtime.Name = "splitContainer_Runtime";
            // 
            // splitContainer_Runtime.Panel1
            // 
            this.splitContainer_Runtime.Panel1.Controls.Add(this.label_RuntimeDescription);
            // 
            // splitContainer_Runtime.Panel2
            // 
            resources.ApplyResources(this.splitContainer_Runtime.Panel2, "splitContainer_Runtime.Panel2");
            this.splitContainer_Runtime.Panel2.Controls.Add(this.label_RuntimeAssemblies);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.button_Dependencies_Edit);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.button_Assemblies_Edit);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.button_Dependencies_Add);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.label_RuntimeAssembliesDescription);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.button_Dependencies_Remove);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.label_RuntimeDependencies);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.dataGridView_Dependencies);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.label_RuntimeDependenciesDescription);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.button_Assemblies_Add);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.dataGridView_Assemblies);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.button_Assemblies_Remove);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.dataGridView_Assemblies_Fake);
            this.splitContainer_Runtime.Panel2.Controls.Add(this.dataGridView_Dependencies_Fake);
            // 
            // label_RuntimeDescription
            // 
            resources.ApplyResources(this.label_RuntimeDescription, "label_RuntimeDescription");
            this.label_RuntimeDescription.Name = "label_RuntimeDescription";
            // 
            // label_RuntimeAssemblies
            // 
            resources.ApplyResources(this.label_RuntimeAssemblies, "label_RuntimeAssemblies");
            this.label_RuntimeAssemblies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_RuntimeAssemblies.Name = "label_RuntimeAssemblies";
            // 
            // button_Dependencies_Edit
            // 
            resources.ApplyResources(this.button_Dependencies_Edit, "button_Dependencies_Edit");
            this.button_Dependencies_Edit.Name = "button_Dependencies_Edit";
            this.button_Dependencies_Edit.UseVisualStyleBackColor = true;
            this.button_Dependencies_Edit.Click += new System.EventHandler(this.button_Dependencies_Edit_Click);
            // 
            // button_Assemblies_Edit
            // 
            resources.ApplyResources(this.button_Assemblies_Edit, "button_Assemblies_Edit");
            this.button_Assemblies_Edit.Name = "button_Assemblies_Edit";
            this.button_Assemblies_Edit.UseVisualStyleBackColor = true;
            this.button_Assemblies_Edit.Click += new System.EventHandler(this.button_Assemblies_Edit_Click);
            // 
            // button_Dependencies_Add
            // 
            resources.ApplyResources(this.button_Dependencies_Add, "button_Dependencies_Add");
            this.button_Dependencies_Add.Name = "button_Dependencies_Add";
            this.button_Dependencies_Add.UseVisualStyleBackColor = true;
            this.button_Dependencies_Add.Click += new System.EventHandler(this.button_Dependencies_Add_Click);
            // 
            // label_RuntimeAssembliesDescription
            // 
            resources.ApplyResources(this.label_RuntimeAssembliesDescription, "label_RuntimeAssembliesDescription");
            this.label_RuntimeAssembliesDescription.Name = "label_RuntimeAssembliesDescription";
            // 
            // button_Dependencies_Remove
            // 
            resources.ApplyResources(this.button_Dependencies_Remove, "button_Dependencies_Remove");
            this.button_Dependencies_Remove.Name = "button_Dependencies_Remove";
            this.button_Dependencies_Remove.UseVisualStyleBackColor = true;
            this.button_Dependencies_Remove.Click += new System.EventHandler(this.button_Dependencies_Remove_Click);
            // 
            // label_RuntimeDependencies
            // 
            resources.ApplyResources(this.label_RuntimeDependencies, "label_RuntimeDependencies");
            this.label_RuntimeDependencies.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_RuntimeDependencies.Name = "label_RuntimeDependencies";
            // 
            // dataGridView_Dependencies
            // 
            this.dataGridView_Dependencies.AllowUserToResizeColumns = false;
            this.dataGridView_Dependencies.AllowUserToResizeRows = false;
            this.dataGridView_Dependencies.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Dependencies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Dependencies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Dependencies, "dataGridView_Dependencies");
            this.dataGridView_Dependencies.MultiSelect = false;
            this.dataGridView_Dependencies.Name = "dataGridView_Dependencies";
            this.dataGridView_Dependencies.ReadOnly = true;
            this.dataGridView_Dependencies.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Dependencies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Dependencies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Dependencies_CellDoubleClick);
            this.dataGridView_Dependencies.SelectionChanged += new System.EventHandler(this.dataGridView_Dependencies_SelectionChanged);
            // 
            // label_RuntimeDependenciesDescription
            // 
            resources.ApplyResources(this.label_RuntimeDependenciesDescription, "label_RuntimeDependenciesDescription");
            this.label_RuntimeDependenciesDescription.Name = "label_RuntimeDependenciesDescription";
            // 
            // button_Assemblies_Add
            // 
            resources.ApplyResources(this.button_Assemblies_Add, "button_Assemblies_Add");
            this.button_Assemblies_Add.Name = "button_Assemblies_Add";
            this.button_Assemblies_Add.UseVisualStyleBackColor = true;
            this.button_Assemblies_Add.Click += new System.EventHandler(this.button_Assemblies_Add_Click);
            // 
            // dataGridView_Assemblies
            // 
            this.dataGridView_Assemblies.AllowUserToResizeColumns = false;
            this.dataGridView_Assemblies.AllowUserToResizeRows = false;
            this.dataGridView_Assemblies.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Assemblies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Assemblies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Assemblies, "dataGridView_Assemblies");
            this.dataGridView_Assemblies.MultiSelect = false;
            this.dataGridView_Assemblies.Name = "dataGridView_Assemblies";
            this.dataGridView_Assemblies.ReadOnly = true;
            this.dataGridView_Assemblies.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Assemblies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Assemblies.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Assemblies_CellDoubleClick);
            this.dataGridView_Assemblies.SelectionChanged += new System.EventHandler(this.dataGridView_Assemblies_SelectionChanged);
            // 
            // button_Assemblies_Remove
            // 
            resources.ApplyResources(this.button_Assemblies_Remove, "button_Assemblies_Remove");
            this.button_Assemblies_Remove.Name = "button_Assemblies_Remove";
            this.button_Assemblies_Remove.UseVisualStyleBackColor = true;
            this.button_Assemblies_Remove.Click += new System.EventHandler(this.button_Assemblies_Remove_Click);
            // 
            // dataGridView_Assemblies_Fake
            // 
            this.dataGridView_Assemblies_Fake.AllowUserToResizeColumns = false;
            this.dataGridView_Assemblies_Fake.AllowUserToResizeRows = false;
            this.dataGridView_Assemblies_Fake.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Assemblies_Fake.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_Assemblies_Fake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Assemblies_Fake, "dataGridView_Assemblies_Fake");
            this.dataGridView_Assemblies_Fake.MultiSelect = false;
            this.dataGridView_Assemblies_Fake.Name = "dataGridView_Assemblies_Fake";
            this.dataGridView_Assemblies_Fake.ReadOnly = true;
            this.dataGridView_Assemblies_Fake.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Assemblies_Fake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridView_Dependencies_Fake
            // 
            this.dataGridView_Dependencies_Fake.AllowUserToResizeColumns = false;
            this.dataGridView_Dependencies_Fake.AllowUserToResizeRows = false;
            this.dataGridView_Dependencies_Fake.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Dependencies_Fake.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_Dependencies_Fake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Dependencies_Fake, "dataGridView_Dependencies_Fake");
            this.dataGridView_Dependencies_Fake.MultiSelect = false;
            this.dataGridView_Dependencies_Fake.Name = "dataGridView_Dependencies_Fake";
            this.dataGridView_Dependencies_Fake.ReadOnly = true;
            this.dataGridView_Dependencies_Fake.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Dependencies_Fake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // splitContainer_Service
            // 
            resources.ApplyResources(this.splitContainer_Service, "splitContainer_Service");
            this.splitContainer_Service.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Service.Name = "splitContainer_Service";
            // 
            // splitContainer_Service.Panel1
            // 
            this.splitContainer_Service.Panel1.Controls.Add(this.label_ServiceDescription);
            // 
            // splitContainer_Service.Panel2
            // 
            resources.ApplyResources(this.splitContainer_Service.Panel2, "splitContainer_Service.Panel2");
            this.splitContainer_Service.Panel2.Controls.Add(this.dataGridView_Services);
            this.splitContainer_Service.Panel2.Controls.Add(this.button_Services_Edit);
            this.splitContainer_Service.Panel2.Controls.Add(this.dataGridView_Services_Fake);
            this.splitContainer_Service.Panel2.Controls.Add(this.button_Services_Add);
            this.splitContainer_Service.Panel2.Controls.Add(this.button_Services_Remove);
            // 
            // label_ServiceDescription
            // 
            resources.ApplyResources(this.label_ServiceDescription, "label_ServiceDescription");
            this.label_ServiceDescription.Name = "label_ServiceDescription";
            // 
            // dataGridView_Services
            // 
            this.dataGridView_Services.AllowUserToResizeColumns = false;
            this.dataGridView_Services.AllowUserToResizeRows = false;
            this.dataGridView_Services.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Services.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_Services.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Services, "dataGridView_Services");
            this.dataGridView_Services.MultiSelect = false;
            this.dataGridView_Services.Name = "dataGridView_Services";
            this.dataGridView_Services.ReadOnly = true;
            this.dataGridView_Services.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Services.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Services.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Services_CellDoubleClick);
            this.dataGridView_Services.SelectionChanged += new System.EventHandler(this.dataGridView_Services_SelectionChanged);
            // 
            // button_Services_Edit
            // 
            resources.ApplyResources(this.button_Services_Edit, "button_Services_Edit");
            this.button_Services_Edit.Name = "button_Services_Edit";
            this.button_Services_Edit.UseVisualStyleBackColor = true;
            this.button_Services_Edit.Click += new System.EventHandler(this.button_Services_Edit_Click);
            // 
            // dataGridView_Services_Fake
            // 
            this.dataGridView_Services_Fake.AllowUserToResizeColumns = false;
            this.dataGridView_Services_Fake.AllowUserToResizeRows = false;
            this.dataGridView_Services_Fake.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Services_Fake.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_Services_Fake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Services_Fake, "dataGridView_Services_Fake");
            this.dataGridView_Services_Fake.MultiSelect = false;
            this.dataGridView_Services_Fake.Name = "dataGridView_Services_Fake";
            this.dataGridView_Services_Fake.ReadOnly = true;
            this.dataGridView_Services_Fake.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Services_Fake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // button_Services_Add
            // 
            resources.ApplyResources(this.button_Services_Add, "button_Services_Add");
            this.button_Services_Add.Name = "button_Services_Add";
            this.button_Services_Add.UseVisualStyleBackColor = true;
            this.button_Services_Add.Click += new System.EventHandler(this.button_Services_Add_Click);
            // 
            // button_Services_Remove
            // 
            resources.ApplyResources(this.button_Services_Remove, "button_Services_Remove");
            this.button_Services_Remove.Name = "button_Services_Remove";
            this.button_Services_Remove.UseVisualStyleBackColor = true;
            this.button_Services_Remove.Click += new System.EventHandler(this.button_Services_Remove_Click);
            // 
            // splitContainer_Extension
            // 
            resources.ApplyResources(this.splitContainer_Extension, "splitContainer_Extension");
            this.splitContainer_Extension.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Extension.Name = "splitContainer_Extension";
            // 
            // splitContainer_Extension.Panel1
            // 
            this.splitContainer_Extension.Panel1.Controls.Add(this.label_ExtensionDescription);
            // 
            // splitContainer_Extension.Panel2
            // 
            resources.ApplyResources(this.splitContainer_Extension.Panel2, "splitContainer_Extension.Panel2");
            this.splitContainer_Extension.Panel2.Controls.Add(this.label_Extension_ExtensionPoints);
            this.splitContainer_Extension.Panel2.Controls.Add(this.button_Extensions_Edit);
            this.splitContainer_Extension.Panel2.Controls.Add(this.button_ExtensionPoints_Edit);
            this.splitContainer_Extension.Panel2.Controls.Add(this.dataGridView_Extensions);
            this.splitContainer_Extension.Panel2.Controls.Add(this.button_Extensions_Add);
            this.splitContainer_Extension.Panel2.Controls.Add(this.button_Extensions_Remove);
            this.splitContainer_Extension.Panel2.Controls.Add(this.label_Extension_ExtensionPointsDescription);
            this.splitContainer_Extension.Panel2.Controls.Add(this.button_ExtensionPoints_Add);
            this.splitContainer_Extension.Panel2.Controls.Add(this.label_Extension_Extensions);
            this.splitContainer_Extension.Panel2.Controls.Add(this.button_ExtensionPoints_Remove);
            this.splitContainer_Extension.Panel2.Controls.Add(this.label_Extension_ExtensionsDescription);
            this.splitContainer_Extension.Panel2.Controls.Add(this.dataGridView_ExtensionPoints);
            this.splitContainer_Extension.Panel2.Controls.Add(this.dataGridView_ExtensionPoints_Fake);
            this.splitContainer_Extension.Panel2.Controls.Add(this.dataGridView_Extensions_Fake);
            // 
            // label_ExtensionDescription
            // 
            resources.ApplyResources(this.label_ExtensionDescription, "label_ExtensionDescription");
            this.label_ExtensionDescription.Name = "label_ExtensionDescription";
            // 
            // label_Extension_ExtensionPoints
            // 
            resources.ApplyResources(this.label_Extension_ExtensionPoints, "label_Extension_ExtensionPoints");
            this.label_Extension_ExtensionPoints.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_Extension_ExtensionPoints.Name = "label_Extension_ExtensionPoints";
            // 
            // button_Extensions_Edit
            // 
            resources.ApplyResources(this.button_Extensions_Edit, "button_Extensions_Edit");
            this.button_Extensions_Edit.Name = "button_Extensions_Edit";
            this.button_Extensions_Edit.UseVisualStyleBackColor = true;
            this.button_Extensions_Edit.Click += new System.EventHandler(this.button_Extensions_Edit_Click);
            // 
            // button_ExtensionPoints_Edit
            // 
            resources.ApplyResources(this.button_ExtensionPoints_Edit, "button_ExtensionPoints_Edit");
            this.button_ExtensionPoints_Edit.Name = "button_ExtensionPoints_Edit";
            this.button_ExtensionPoints_Edit.UseVisualStyleBackColor = true;
            this.button_ExtensionPoints_Edit.Click += new System.EventHandler(this.button_ExtensionPoints_Edit_Click);
            // 
            // dataGridView_Extensions
            // 
            this.dataGridView_Extensions.AllowUserToResizeColumns = false;
            this.dataGridView_Extensions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Extensions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_Extensions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Extensions, "dataGridView_Extensions");
            this.dataGridView_Extensions.MultiSelect = false;
            this.dataGridView_Extensions.Name = "dataGridView_Extensions";
            this.dataGridView_Extensions.ReadOnly = true;
            this.dataGridView_Extensions.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Extensions.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_Extensions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Extensions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Extensions_CellDoubleClick);
            this.dataGridView_Extensions.SelectionChanged += new System.EventHandler(this.dataGridView_Extensions_SelectionChanged);
            // 
            // button_Extensions_Add
            // 
            resources.ApplyResources(this.button_Extensions_Add, "button_Extensions_Add");
            this.button_Extensions_Add.Name = "button_Extensions_Add";
            this.button_Extensions_Add.UseVisualStyleBackColor = true;
            this.button_Extensions_Add.Click += new System.EventHandler(this.button_Extensions_Add_Click);
            // 
            // button_Extensions_Remove
            // 
            resources.ApplyResources(this.button_Extensions_Remove, "button_Extensions_Remove");
            this.button_Extensions_Remove.Name = "button_Extensions_Remove";
            this.button_Extensions_Remove.UseVisualStyleBackColor = true;
            this.button_Extensions_Remove.Click += new System.EventHandler(this.button_Extensions_Remove_Click);
            // 
            // label_Extension_ExtensionPointsDescription
            // 
            resources.ApplyResources(this.label_Extension_ExtensionPointsDescription, "label_Extension_ExtensionPointsDescription");
            this.label_Extension_ExtensionPointsDescription.Name = "label_Extension_ExtensionPointsDescription";
            // 
            // button_ExtensionPoints_Add
            // 
            resources.ApplyResources(this.button_ExtensionPoints_Add, "button_ExtensionPoints_Add");
            this.button_ExtensionPoints_Add.Name = "button_ExtensionPoints_Add";
            this.button_ExtensionPoints_Add.UseVisualStyleBackColor = true;
            this.button_ExtensionPoints_Add.Click += new System.EventHandler(this.button_ExtensionPoints_Add_Click);
            // 
            // label_Extension_Extensions
            // 
            resources.ApplyResources(this.label_Extension_Extensions, "label_Extension_Extensions");
            this.label_Extension_Extensions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_Extension_Extensions.Name = "label_Extension_Extensions";
            // 
            // button_ExtensionPoints_Remove
            // 
            resources.ApplyResources(this.button_ExtensionPoints_Remove, "button_ExtensionPoints_Remove");
            this.button_ExtensionPoints_Remove.Name = "button_ExtensionPoints_Remove";
            this.button_ExtensionPoints_Remove.UseVisualStyleBackColor = true;
            this.button_ExtensionPoints_Remove.Click += new System.EventHandler(this.button_ExtensionPoints_Remove_Click);
            // 
            // label_Extension_ExtensionsDescription
            // 
            resources.ApplyResources(this.label_Extension_ExtensionsDescription, "label_Extension_ExtensionsDescription");
            this.label_Extension_ExtensionsDescription.Name = "label_Extension_ExtensionsDescription";
            // 
            // dataGridView_ExtensionPoints
            // 
            this.dataGridView_ExtensionPoints.AllowUserToResizeColumns = false;
            this.dataGridView_ExtensionPoints.AllowUserToResizeRows = false;
            this.dataGridView_ExtensionPoints.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ExtensionPoints.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView_ExtensionPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_ExtensionPoints, "dataGridView_ExtensionPoints");
            this.dataGridView_ExtensionPoints.MultiSelect = false;
            this.dataGridView_ExtensionPoints.Name = "dataGridView_ExtensionPoints";
            this.dataGridView_ExtensionPoints.ReadOnly = true;
            this.dataGridView_ExtensionPoints.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ExtensionPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ExtensionPoints.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_ExtensionPoints_CellDoubleClick);
            this.dataGridView_ExtensionPoints.SelectionChanged += new System.EventHandler(this.dataGridView_ExtensionPoints_SelectionChanged);
            // 
            // dataGridView_ExtensionPoints_Fake
            // 
            this.dataGridView_ExtensionPoints_Fake.AllowUserToResizeColumns = false;
            this.dataGridView_ExtensionPoints_Fake.AllowUserToResizeRows = false;
            this.dataGridView_ExtensionPoints_Fake.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_ExtensionPoints_Fake.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView_ExtensionPoints_Fake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_ExtensionPoints_Fake, "dataGridView_ExtensionPoints_Fake");
            this.dataGridView_ExtensionPoints_Fake.MultiSelect = false;
            this.dataGridView_ExtensionPoints_Fake.Name = "dataGridView_ExtensionPoints_Fake";
            this.dataGridView_ExtensionPoints_Fake.ReadOnly = true;
            this.dataGridView_ExtensionPoints_Fake.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ExtensionPoints_Fake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridView_Extensions_Fake
            // 
            this.dataGridView_Extensions_Fake.AllowUserToResizeColumns = false;
            this.dataGridView_Extensions_Fake.AllowUserToResizeRows = false;
            this.dataGridView_Extensions_Fake.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Extensions_Fake.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView_Extensions_Fake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            resources.ApplyResources(this.dataGridView_Extensions_Fake, "dataGridView_Extensions_Fake");
            this.dataGridView_Extensions_Fake.MultiSelect = false;
            this.dataGridView_Extensions_Fake.Name = "dataGridView_Extensions_Fake";
            this.dataGridView_Extensions_Fake.ReadOnly = true;
            this.dataGridView_Extensions_Fake.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Extensions_Fake.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView_Extensions_Fake.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPage_Generation);
            this.tabControl.Controls.Add(this.tabPage_Runtime);
            this.tabControl.Controls.Add(this.tabPage_Service);
            this.tabControl.Controls.Add(this.tabPage_Extension);
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.HotTrack = true;
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl_DrawItem);
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_KeyDown);
            // 
            // tabPage_Generation
            // 
            this.tabPage_Generation.Controls.Add(this.groupBox_Generation);
            resources.ApplyResources(this.tabPage_Generation, "tabPage_Generation");
            this.tabPage_Generation.Name = "tabPage_Generation";
            // 
            // groupBox_Generation
            // 
            this.groupBox_Generation.Controls.Add(this.splitContainer_Generation);
            resources.ApplyResources(this.groupBox_Generation, "groupBox_Generation");
            this.groupBox_Generation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox_Generation.Name = "groupBox_Generation";
            this.groupBox_Generation.TabStop = false;
            this.groupBox_Generation.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox_Generation_Paint);
            // 
            // tabPage_Runtime
            // 
            this.tabPage_Runtime.Controls.Add(this.groupBox_Runtime);
            resources.ApplyResources(this.tabPage_Runtime, "tabPage_Runtime");
            this.tabPage_Runtime.Name = "tabPage_Runtime";
            // 
            // groupBox_Runtime
            // 
            this.groupBox_Runtime.Controls.Add(this.splitContainer_Runtime);
            resources.ApplyResources(this.groupBox_Runtime, "groupBox_Runtime");
            this.groupBox_Runtime.Name = "groupBox_Runtime";
            this.groupBox_Runtime.TabStop = false;
            // 
            // tabPage_Service
            // 
            this.tabPage_Service.Controls.Add(this.groupBox_Service);
            resources.ApplyResources(this.tabPage_Service, "tabPage_Service");
            this.tabPage_Service.Name = "tabPage_Service";
            // 
            // groupBox_Service
            // 
            this.groupBox_Service.Controls.Add(this.splitContainer_Service);
            resources.ApplyResources(this.groupBox_Service, "groupBox_Service");
            this.groupBox_Service.Name = "groupBox_Service";
            this.groupBox_Service.TabStop = false;
            // 
            // tabPage_Extension
            // 
            this.tabPage_Extension.Controls.Add(this.groupBox_Extension);
            resources.ApplyResources(this.tabPage_Extension, "tabPage_Extension");
            this.tabPage_Extension.Name = "tabPage_Extension";
            // 
            // groupBox_Extension
            // 
            this.groupBox_Extension.Controls.Add(this.splitContainer_Extension);
            resources.ApplyResources(this.groupBox_Extension, "groupBox_Extension");
            this.groupBox_Extension.Name = "groupBox_Extension";
            this.groupBox_Extension.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // label_Error
            // 
            resources.ApplyResources(this.label_Error, "label_Error");
            this.label_Error.BackColor = System.Drawing.Color.Transparent;
            this.label_Error.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label_Error.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Error.Name = "label_Error";
            // 
            // textBox
            // 
            resources.ApplyResources(this.textBox, "textBox");
            this.textBox.HideSelection = false;
            this.textBox.Name = "textBox";
            this.textBox.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
            this.textBox.TextChanged += new System.EventHandler(this.OnTextChange);
            // 
            // EditorPane
            // 
            this.Controls.Add(this.label_Error);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.textBox);
            this.Name = "EditorPane";
            resources.ApplyResources(this, "$this");
            this.splitContainer_Generation.Panel1.ResumeLayout(false);
            this.splitContainer_Generation.Panel1.PerformLayout();
            this.splitContainer_Generation.Panel2.ResumeLayout(false);
            this.splitContainer_Generation.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Generation)).EndInit();
            this.splitContainer_Generation.ResumeLayout(false);
            this.splitContainer_Runtime.Panel1.ResumeLayout(false);
            this.splitContainer_Runtime.Panel1.PerformLayout();
            this.splitContainer_Runtime.Panel2.ResumeLayout(false);
            this.splitContainer_Runtime.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Runtime)).EndInit();
            this.splitContainer_Runtime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dependencies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Assemblies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Assemblies_Fake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Dependencies_Fake)).EndInit();
            this.splitContainer_Service.Panel1.ResumeLayout(false);
            this.splitContainer_Service.Panel1.PerformLayout();
            this.splitContainer_Service.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Service)).EndInit();
            this.splitContainer_Service.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Services)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Services_Fake)).EndInit();
            this.splitContainer_Extension.Panel1.ResumeLayout(false);
            this.splitContainer_Extension.Panel1.PerformLayout();
            this.splitContainer_Extension.Panel2.ResumeLayout(false);
            this.splitContainer_Extension.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Extension)).EndInit();
            this.splitContainer_Extension.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Extensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ExtensionPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ExtensionPoints_Fake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Extensions_Fake)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Generation.ResumeLayout(false);
            this.groupBox_Generation.ResumeLayout(false);
            this.tabPage_Runtime.ResumeLayout(false);
            this.groupBox_Runtime.ResumeLayout(false);
            this.tabPage_Service.ResumeLayout(false);
            this.groupBox_Service.ResumeLayout(false);
            this.tabPage_Extension.ResumeLayout(false);
            this.groupBox_Extension.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
