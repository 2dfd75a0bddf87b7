namespace RenviNor.ManifestEditor.ToolWindows
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RenviNor.ManifestEditor.Wizard;

    partial class DeployBundleWizardUserControl
    {
        #region Private members

        private IContainer components = null;
        private Wizard DeployWizard;
        private WizardPage WizardPage3DeployOptions;
        private WizardPage WizardPage1FileFilters;
        private TextBox WelcomeTitleTextBox;
        private CheckBox IncludeSourceCheckBox;
        private CheckBox IncludeManifestCheckBox;
        private CheckBox IncludePersistFileCheckBox;
        private CheckBox IncludePublishFileCheckBox;
        private CheckBox IncludeTTFileCheckBox;
        private CheckBox IncludeProjectFileCheckBox;
        private CheckBox IncludeEmptyFolderCheckBox;
        private CheckBox IncludeObjFolderCheckBox;
        private CheckBox IncludePdbCheckBox;
        private CheckBox IncludeResxCheckBox;
        private CheckBox IncludeSNKCheckBox;
        private CheckBox IncludeEDMXCheckBox;
        private CheckBox IncludeDllFileCheckBox;
        private TextBox OptionTitleTextBox;
        private WizardPage WizardPage2ResultFileTree;
        private TreeView FilesTreeView;
        private TextBox TreeTitleTextBox;
        private CheckBox IncludeASPXCheckBox;
        private CheckBox IncludeCSHTMLCheckBox;
        private CheckBox IncludeASHXCheckBox;
        private CheckBox IncludeUserCheckBox;
        private WizardPage WizardPage4Summary;
        private TextBox ResultTitleTextBox;
        private Panel DeployOptionsPanel;
        private TextBox BundleFileNameTextBox;
        private Label FileNameLabel;
        private Panel AccountPanel;
        private ComboBox BundleCategoryComboBox;
        private Label CategoryNameLabel;
        private ComboBox ProjectComboBox;
        private Label ProjectNameLabel;
        private Label LoginFirstLabel;
        private Button LoginButton;
        private TextBox PasswordTextBox;
        private Label PasswordLabel;
        private TextBox UserNameTextBox;
        private Label UserNameLabel;
        private RadioButton DeployRepositoryRadioButton;
        private Panel LocalFilePanel;
        private Button SelectFileButton;
        private TextBox LocalFileTextBox;
        private RadioButton DeployLocalRadioButton;
        private Label ProgressLabel;
        private Timer ProgressTimer;
        private TextBox ResultTextBox;
        private Label ProgressLabel2;
        private CheckBox AutoIncrementVersionCheckBox;
        private CheckBox IncludeSettingsCheckBox;
        private LinkLabel RegisterLinkLabel;
        private CheckBox IncludeCDCheckBox;
        private CheckBox IncludeZipCheckBox;
        private CheckBox IncludeTxtCheckBox;
        private LinkLabel MyProjectsLinkLabel;
        private LinkLabel iOpenWorksLinkLabel;
        private CheckBox IncludeXAMLCheckBox;
        private CheckBox IncludeMvcWebExtensionCheckBox;
        private CheckBox IncludeWebExtensionCheckBox;
        private CheckBox IncludeBundleRepositoryCheckBox;
        private CheckBox IncludeBootstrapperCheckBox;
        private CheckBox IncludeOSGiCheckBox;
        private CheckBox IncludeDSCheckBox;
        private CheckBox IncludeConfigCheckBox;
        private CheckBox IncludeHtmlCheckBox;
        private CheckBox IncludeJSCheckBox;
        private CheckBox IncludeCSSCheckBox;
        private CheckBox IncludeJPGCheckBox;
        private CheckBox IncludePNGCheckBox;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.components = new Container();
            this.ProgressTimer = new Timer(this.components);
            this.DeployWizard = new Wizard();
            this.WizardPage1FileFilters = new WizardPage();
            this.IncludeConfigCheckBox = new CheckBox();
            this.IncludeMvcWebExtensionCheckBox = new CheckBox();
            this.IncludeWebExtensionCheckBox = new CheckBox();
            this.IncludeBundleRepositoryCheckBox = new CheckBox();
            this.IncludeBootstrapperCheckBox = new CheckBox();
            this.IncludeOSGiCheckBox = new CheckBox();
            this.IncludeXAMLCheckBox = new CheckBox();
            this.IncludeDSCheckBox = new CheckBox();
            this.IncludeCDCheckBox = new CheckBox();
            this.IncludeZipCheckBox = new CheckBox();
            this.IncludeTxtCheckBox = new CheckBox();
            this.IncludeSettingsCheckBox = new CheckBox();
            this.IncludeUserCheckBox = new CheckBox();
            this.IncludeCSHTMLCheckBox = new CheckBox();
            this.IncludeASHXCheckBox = new CheckBox();
            this.IncludeASPXCheckBox = new CheckBox();
            this.IncludeDllFileCheckBox = new CheckBox();
            this.IncludeEDMXCheckBox = new CheckBox();
            this.IncludePersistFileCheckBox = new CheckBox();
            this.IncludePublishFileCheckBox = new CheckBox();
            this.IncludeTTFileCheckBox = new CheckBox();
            this.IncludeProjectFileCheckBox = new CheckBox();
            this.IncludeEmptyFolderCheckBox = new CheckBox();
            this.IncludeObjFolderCheckBox = new CheckBox();
            this.IncludePdbCheckBox = new CheckBox();
            this.IncludeResxCheckBox = new CheckBox();
            this.IncludeSNKCheckBox = new CheckBox();
            this.IncludeSourceCheckBox = new CheckBox();
            this.IncludeManifestCheckBox = new CheckBox();
            this.WelcomeTitleTextBox = new TextBox();
            this.WizardPage4Summary = new WizardPage();
            this.ResultTextBox = new TextBox();
            this.ProgressLabel2 = new Label();
            this.ResultTitleTextBox = new TextBox();
            this.WizardPage3DeployOptions = new WizardPage();
            this.DeployOptionsPanel = new Panel();
            this.AutoIncrementVersionCheckBox = new CheckBox();
            this.BundleFileNameTextBox = new TextBox();
            this.FileNameLabel = new Label();
            this.AccountPanel = new Panel();
            this.iOpenWorksLinkLabel = new LinkLabel();
            this.MyProjectsLinkLabel = new LinkLabel();
            this.RegisterLinkLabel = new LinkLabel();
            this.BundleCategoryComboBox = new ComboBox();
            this.CategoryNameLabel = new Label();
            this.ProjectComboBox = new ComboBox();
            this.ProjectNameLabel = new Label();
            this.LoginFirstLabel = new Label();
            this.LoginButton = new Button();
            this.PasswordTextBox = new TextBox();
            this.PasswordLabel = new Label();
            this.UserNameTextBox = new TextBox();
            this.UserNameLabel = new Label();
            this.DeployRepositoryRadioButton = new RadioButton();
            this.LocalFilePanel = new Panel();
            this.SelectFileButton = new Button();
            this.LocalFileTextBox = new TextBox();
            this.DeployLocalRadioButton = new RadioButton();
            this.ProgressLabel = new Label();
            this.OptionTitleTextBox = new TextBox();
            this.WizardPage2ResultFileTree = new WizardPage();
            this.FilesTreeView = new TreeView();
            this.TreeTitleTextBox = new TextBox();
            this.IncludeCSSCheckBox = new System.Windows.Forms.CheckBox();
            this.IncludeJSCheckBox = new System.Windows.Forms.CheckBox();
            this.IncludeHtmlCheckBox = new System.Windows.Forms.CheckBox();
            this.IncludePNGCheckBox = new System.Windows.Forms.CheckBox();
            this.IncludeJPGCheckBox = new System.Windows.Forms.CheckBox();
            this.DeployWizard.SuspendLayout();
            this.WizardPage1FileFilters.SuspendLayout();
            this.WizardPage4Summary.SuspendLayout();
            this.WizardPage3DeployOptions.SuspendLayout();
            this.DeployOptionsPanel.SuspendLayout();
            this.AccountPanel.SuspendLayout();
            this.LocalFilePanel.SuspendLayout();
            this.WizardPage2ResultFileTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProgressTimer
            // 
            this.ProgressTimer.Tick += new System.EventHandler(this.ProgressTimer_Tick);
            // 
            // DeployWizard
            // 
            this.DeployWizard.Controls.Add(this.WizardPage1FileFilters);
            this.DeployWizard.Controls.Add(this.WizardPage4Summary);
            this.DeployWizard.Controls.Add(this.WizardPage3DeployOptions);
            this.DeployWizard.Controls.Add(this.WizardPage2ResultFileTree);
            this.DeployWizard.Dock = DockStyle.Fill;
            this.DeployWizard.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DeployWizard.Location = new Point(0, 0);
            this.DeployWizard.Name = "DeployWizard";
            this.DeployWizard.Pages.AddRange(new WizardPage[] {
                                                                  this.WizardPage1FileFilters,
                                                                  this.WizardPage2ResultFileTree,
                                                                  this.WizardPage3DeployOptions,
                                                                  this.WizardPage4Summary});
            this.DeployWizard.Size = new Size(614, 399);
            this.DeployWizard.TabIndex = 0;
            this.DeployWizard.CloseFromCancel += new CancelEventHandler(this.DeployWizard_CloseFromCancel);
            // 
            // WizardPage1FileFilters
            // 
            this.WizardPage1FileFilters.Controls.Add(this.IncludeJPGCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludePNGCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeHtmlCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeJSCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeCSSCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeConfigCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeMvcWebExtensionCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeWebExtensionCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeBundleRepositoryCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeBootstrapperCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeOSGiCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeXAMLCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeDSCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeCDCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeZipCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeTxtCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeSettingsCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeUserCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeCSHTMLCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeASHXCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeASPXCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeDllFileCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeEDMXCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludePersistFileCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludePublishFileCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeTTFileCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeProjectFileCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeEmptyFolderCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeObjFolderCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludePdbCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeResxCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeSNKCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeSourceCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeManifestCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.WelcomeTitleTextBox);
            this.WizardPage1FileFilters.Dock = DockStyle.Fill;
            this.WizardPage1FileFilters.IsFinishPage = false;
            this.WizardPage1FileFilters.Location = new Point(0, 0);
            this.WizardPage1FileFilters.Name = "WizardPage1FileFilters";
            this.WizardPage1FileFilters.Size = new Size(614, 351);
            this.WizardPage1FileFilters.TabIndex = 1;
            this.WizardPage1FileFilters.CloseFromNext += new PageEventHandler(this.WizardPage1FileFilters_CloseFromNext);
            // 
            // IncludeConfigCheckBox
            // 
            this.IncludeConfigCheckBox.AutoSize = true;
            this.IncludeConfigCheckBox.Location = new System.Drawing.Point(23, 166);
            this.IncludeConfigCheckBox.Name = "IncludeConfigCheckBox";
            this.IncludeConfigCheckBox.Size = new System.Drawing.Size(144, 17);
            this.IncludeConfigCheckBox.TabIndex = 281;
            this.IncludeConfigCheckBox.Tag = "*.config";
            this.IncludeConfigCheckBox.Text = "包含Config文件*.config";
            this.IncludeConfigCheckBox.UseVisualStyleBackColor = true;
            // 
            // IncludeMvcWebExtensionCheckBox
            // 
            this.IncludeMvcWebExtensionCheckBox.AutoSize = true;
            this.IncludeMvcWebExtensionCheckBox.Location = new System.Drawing.Point(401, 277);
            this.IncludeMvcWebExtensionCheckBox.Name = "IncludeMvcWebExtensionCheckBox";
            this.IncludeMvcWebExtensionCheckBox.Size = new System.Drawing.Size(202, 17);
            this.IncludeMvcWebExtensionCheckBox.TabIndex = 260;
            this.IncludeMvcWebExtensionCheckBox.Tag = "RenviNor.OSGi.MvcWebExtension.dll";
            this.IncludeMvcWebExtensionCheckBox.Text = "包含RenviNor.OSGi.MvcWebExtension";
            this.IncludeMvcWebExtensionCheckBox.UseVisualStyleBackColor = true;
            this.IncludeMvcWebExtensionCheckBox.Visible = false;
            // 
            // IncludeWebExtensionCheckBox
            // 
            this.IncludeWebExtensionCheckBox.AutoSize = true;
            this.IncludeWebExtensionCheckBox.Location = new System.Drawing.Point(401, 260);
            this.IncludeWebExtensionCheckBox.Name = "IncludeWebExtensionCheckBox";
            this.IncludeWebExtensionCheckBox.Size = new System.Drawing.Size(183, 17);
            this.IncludeWebExtensionCheckBox.TabIndex = 250;
            this.IncludeWebExtensionCheckBox.Tag = "RenviNor.OSGi.WebExtension.dll";
            this.IncludeWebExtensionCheckBox.Text = "包含RenviNor.OSGi.WebExtension";
            this.IncludeWebExtensionCheckBox.UseVisualStyleBackColor = true;
            this.IncludeWebExtensionCheckBox.Visible = false;
            // 
            // IncludeBundleRepositoryCheckBox
            // 
            this.IncludeBundleRepositoryCheckBox.AutoSize = true;
            this.IncludeBundleRepositoryCheckBox.Location = new System.Drawing.Point(401, 311);
            this.IncludeBundleRepositoryCheckBox.Name = "IncludeBundleRepositoryCheckBox";
            this.IncludeBundleRepositoryCheckBox.Size = new System.Drawing.Size(196, 17);
            this.IncludeBundleRepositoryCheckBox.TabIndex = 280;
            this.IncludeBundleRepositoryCheckBox.Tag = "RenviNor.iOpenWorks.BundleRepository.dll";
            this.IncludeBundleRepositoryCheckBox.Text = "包含iOpenWorks.BundleRepository";
            this.IncludeBundleRepositoryCheckBox.UseVisualStyleBackColor = true;
            this.IncludeBundleRepositoryCheckBox.Visible = false;
            // 
            // IncludeBootstrapperCheckBox
            // 
            this.IncludeBootstrapperCheckBox.AutoSize = true;
            this.IncludeBootstrapperCheckBox.Location = new System.Drawing.Point(401, 294);
            this.IncludeBootstrapperCheckBox.Name = "IncludeBootstrapperCheckBox";
            this.IncludeBootstrapperCheckBox.Size = new System.Drawing.Size(175, 17);
            this.IncludeBootstrapperCheckBox.TabIndex = 270;
            this.IncludeBootstrapperCheckBox.Tag = "RenviNor.iOpenWorks.Bootstrapper.dll";
            this.IncludeBootstrapperCheckBox.Text = "包含iOpenWorks.Bootstrapper";
            this.IncludeBootstrapperCheckBox.UseVisualStyleBackColor = true;
            this.IncludeBootstrapperCheckBox.Visible = false;
            // 
            // IncludeOSGiCheckBox
            // 
            this.IncludeOSGiCheckBox.AutoSize = true;
            this.IncludeOSGiCheckBox.Location = new System.Drawing.Point(401, 244);
            this.IncludeOSGiCheckBox.Name = "IncludeOSGiCheckBox";
            this.IncludeOSGiCheckBox.Size = new System.Drawing.Size(110, 17);
            this.IncludeOSGiCheckBox.TabIndex = 240;
            this.IncludeOSGiCheckBox.Tag = "RenviNor.OSGi.dll";
            this.IncludeOSGiCheckBox.Text = "包含RenviNor.OSGi";
            this.IncludeOSGiCheckBox.UseVisualStyleBackColor = true;
            this.IncludeOSGiCheckBox.Visible = false;
            // 
            // IncludeXAMLCheckBox
            // 
            this.IncludeXAMLCheckBox.AutoSize = true;
            this.IncludeXAMLCheckBox.Location = new System.Drawing.Point(401, 40);
            this.IncludeXAMLCheckBox.Name = "IncludeXAMLCheckBox";
            this.IncludeXAMLCheckBox.Size = new System.Drawing.Size(132, 17);
            this.IncludeXAMLCheckBox.TabIndex = 120;
            this.IncludeXAMLCheckBox.Tag = "*.xaml";
            this.IncludeXAMLCheckBox.Text = "包含XAML文件*.xaml";
            this.IncludeXAMLCheckBox.UseVisualStyleBackColor = true;
            this.IncludeXAMLCheckBox.Visible = false;
            // 
            // IncludeDSCheckBox
            // 
            this.IncludeDSCheckBox.AutoSize = true;
            this.IncludeDSCheckBox.Location = new System.Drawing.Point(401, 194);
            this.IncludeDSCheckBox.Name = "IncludeDSCheckBox";
            this.IncludeDSCheckBox.Size = new System.Drawing.Size(174, 17);
            this.IncludeDSCheckBox.TabIndex = 210;
            this.IncludeDSCheckBox.Tag = "*.datasource";
            this.IncludeDSCheckBox.Text = "包含数据源文件*.datasource";
            this.IncludeDSCheckBox.UseVisualStyleBackColor = true;
            this.IncludeDSCheckBox.Visible = false;
            // 
            // IncludeCDCheckBox
            // 
            this.IncludeCDCheckBox.AutoSize = true;
            this.IncludeCDCheckBox.Location = new System.Drawing.Point(401, 177);
            this.IncludeCDCheckBox.Name = "IncludeCDCheckBox";
            this.IncludeCDCheckBox.Size = new System.Drawing.Size(119, 17);
            this.IncludeCDCheckBox.TabIndex = 200;
            this.IncludeCDCheckBox.Tag = "*.cd";
            this.IncludeCDCheckBox.Text = "包含类图文件*.cd";
            this.IncludeCDCheckBox.UseVisualStyleBackColor = true;
            this.IncludeCDCheckBox.Visible = false;
            // 
            // IncludeZipCheckBox
            // 
            this.IncludeZipCheckBox.AutoSize = true;
            this.IncludeZipCheckBox.Location = new System.Drawing.Point(401, 160);
            this.IncludeZipCheckBox.Name = "IncludeZipCheckBox";
            this.IncludeZipCheckBox.Size = new System.Drawing.Size(121, 17);
            this.IncludeZipCheckBox.TabIndex = 190;
            this.IncludeZipCheckBox.Tag = "*.zip";
            this.IncludeZipCheckBox.Text = "包含压缩文件*.zip";
            this.IncludeZipCheckBox.UseVisualStyleBackColor = true;
            this.IncludeZipCheckBox.Visible = false;
            // 
            // IncludeTxtCheckBox
            // 
            this.IncludeTxtCheckBox.AutoSize = true;
            this.IncludeTxtCheckBox.Location = new System.Drawing.Point(401, 143);
            this.IncludeTxtCheckBox.Name = "IncludeTxtCheckBox";
            this.IncludeTxtCheckBox.Size = new System.Drawing.Size(122, 17);
            this.IncludeTxtCheckBox.TabIndex = 180;
            this.IncludeTxtCheckBox.Tag = "*.txt";
            this.IncludeTxtCheckBox.Text = "包含文本文件*.txt";
            this.IncludeTxtCheckBox.UseVisualStyleBackColor = true;
            this.IncludeTxtCheckBox.Visible = false;
            // 
            // IncludeSettingsCheckBox
            // 
            this.IncludeSettingsCheckBox.AutoSize = true;
            this.IncludeSettingsCheckBox.Location = new System.Drawing.Point(401, 126);
            this.IncludeSettingsCheckBox.Name = "IncludeSettingsCheckBox";
            this.IncludeSettingsCheckBox.Size = new System.Drawing.Size(146, 17);
            this.IncludeSettingsCheckBox.TabIndex = 170;
            this.IncludeSettingsCheckBox.Tag = "*.settings";
            this.IncludeSettingsCheckBox.Text = "包含设置文件*.settings";
            this.IncludeSettingsCheckBox.UseVisualStyleBackColor = true;
            this.IncludeSettingsCheckBox.Visible = false;
            // 
            // IncludeUserCheckBox
            // 
            this.IncludeUserCheckBox.AutoSize = true;
            this.IncludeUserCheckBox.Location = new System.Drawing.Point(401, 109);
            this.IncludeUserCheckBox.Name = "IncludeUserCheckBox";
            this.IncludeUserCheckBox.Size = new System.Drawing.Size(129, 17);
            this.IncludeUserCheckBox.TabIndex = 160;
            this.IncludeUserCheckBox.Tag = "*.user";
            this.IncludeUserCheckBox.Text = "包含用户文件*.user";
            this.IncludeUserCheckBox.UseVisualStyleBackColor = true;
            this.IncludeUserCheckBox.Visible = false;
            // 
            // IncludeCSHTMLCheckBox
            // 
            this.IncludeCSHTMLCheckBox.AutoSize = true;
            this.IncludeCSHTMLCheckBox.Location = new System.Drawing.Point(220, 119);
            this.IncludeCSHTMLCheckBox.Name = "IncludeCSHTMLCheckBox";
            this.IncludeCSHTMLCheckBox.Size = new System.Drawing.Size(153, 17);
            this.IncludeCSHTMLCheckBox.TabIndex = 50;
            this.IncludeCSHTMLCheckBox.Tag = "*.cshtml";
            this.IncludeCSHTMLCheckBox.Text = "包含CSHTML文件*.cshtml";
            this.IncludeCSHTMLCheckBox.UseVisualStyleBackColor = true;
            this.IncludeCSHTMLCheckBox.Visible = false;
            // 
            // IncludeASHXCheckBox
            // 
            this.IncludeASHXCheckBox.AutoSize = true;
            this.IncludeASHXCheckBox.Location = new System.Drawing.Point(220, 102);
            this.IncludeASHXCheckBox.Name = "IncludeASHXCheckBox";
            this.IncludeASHXCheckBox.Size = new System.Drawing.Size(133, 17);
            this.IncludeASHXCheckBox.TabIndex = 40;
            this.IncludeASHXCheckBox.Tag = "*.ashx";
            this.IncludeASHXCheckBox.Text = "包含ASHX文件*.ashx";
            this.IncludeASHXCheckBox.UseVisualStyleBackColor = true;
            this.IncludeASHXCheckBox.Visible = false;
            // 
            // IncludeASPXCheckBox
            // 
            this.IncludeASPXCheckBox.AutoSize = true;
            this.IncludeASPXCheckBox.Location = new System.Drawing.Point(220, 85);
            this.IncludeASPXCheckBox.Name = "IncludeASPXCheckBox";
            this.IncludeASPXCheckBox.Size = new System.Drawing.Size(132, 17);
            this.IncludeASPXCheckBox.TabIndex = 30;
            this.IncludeASPXCheckBox.Tag = "*.aspx";
            this.IncludeASPXCheckBox.Text = "包含ASPX文件*.aspx";
            this.IncludeASPXCheckBox.UseVisualStyleBackColor = true;
            this.IncludeASPXCheckBox.Visible = false;
            // 
            // IncludeDllFileCheckBox
            // 
            this.IncludeDllFileCheckBox.AutoSize = true;
            this.IncludeDllFileCheckBox.Checked = true;
            this.IncludeDllFileCheckBox.CheckState = CheckState.Checked;
            this.IncludeDllFileCheckBox.Enabled = false;
            this.IncludeDllFileCheckBox.Location = new System.Drawing.Point(23, 101);
            this.IncludeDllFileCheckBox.Name = "IncludeDllFileCheckBox";
            this.IncludeDllFileCheckBox.Size = new System.Drawing.Size(130, 17);
            this.IncludeDllFileCheckBox.TabIndex = 20;
            this.IncludeDllFileCheckBox.Tag = "*.dll";
            this.IncludeDllFileCheckBox.Text = "包含程序集文件*.dll";
            this.IncludeDllFileCheckBox.UseVisualStyleBackColor = true;
            // 
            // IncludeEDMXCheckBox
            // 
            this.IncludeEDMXCheckBox.AutoSize = true;
            this.IncludeEDMXCheckBox.Location = new System.Drawing.Point(401, 92);
            this.IncludeEDMXCheckBox.Name = "IncludeEDMXCheckBox";
            this.IncludeEDMXCheckBox.Size = new System.Drawing.Size(158, 17);
            this.IncludeEDMXCheckBox.TabIndex = 150;
            this.IncludeEDMXCheckBox.Tag = "*.edmx";
            this.IncludeEDMXCheckBox.Text = "包含数据模型文件*.edmx";
            this.IncludeEDMXCheckBox.UseVisualStyleBackColor = true;
            this.IncludeEDMXCheckBox.Visible = false;
            // 
            // IncludePersistFileCheckBox
            // 
            this.IncludePersistFileCheckBox.AutoSize = true;
            this.IncludePersistFileCheckBox.Location = new System.Drawing.Point(401, 75);
            this.IncludePersistFileCheckBox.Name = "IncludePersistFileCheckBox";
            this.IncludePersistFileCheckBox.Size = new System.Drawing.Size(166, 17);
            this.IncludePersistFileCheckBox.TabIndex = 140;
            this.IncludePersistFileCheckBox.Tag = "persistent.xml";
            this.IncludePersistFileCheckBox.Text = "包含持久文件persistent.xml";
            this.IncludePersistFileCheckBox.UseVisualStyleBackColor = true;
            this.IncludePersistFileCheckBox.Visible = false;
            // 
            // IncludePublishFileCheckBox
            // 
            this.IncludePublishFileCheckBox.AutoSize = true;
            this.IncludePublishFileCheckBox.Location = new System.Drawing.Point(401, 59);
            this.IncludePublishFileCheckBox.Name = "IncludePublishFileCheckBox";
            this.IncludePublishFileCheckBox.Size = new System.Drawing.Size(161, 17);
            this.IncludePublishFileCheckBox.TabIndex = 130;
            this.IncludePublishFileCheckBox.Tag = "*.publish.xml";
            this.IncludePublishFileCheckBox.Text = "包含发布文件*.publish.xml";
            this.IncludePublishFileCheckBox.UseVisualStyleBackColor = true;
            this.IncludePublishFileCheckBox.Visible = false;
            // 
            // IncludeTTFileCheckBox
            // 
            this.IncludeTTFileCheckBox.AutoSize = true;
            this.IncludeTTFileCheckBox.Location = new System.Drawing.Point(220, 312);
            this.IncludeTTFileCheckBox.Name = "IncludeTTFileCheckBox";
            this.IncludeTTFileCheckBox.Size = new System.Drawing.Size(128, 17);
            this.IncludeTTFileCheckBox.TabIndex = 110;
            this.IncludeTTFileCheckBox.Tag = "*.tt";
            this.IncludeTTFileCheckBox.Text = "包含T4模板文件*.tt";
            this.IncludeTTFileCheckBox.UseVisualStyleBackColor = true;
            this.IncludeTTFileCheckBox.Visible = false;
            // 
            // IncludeProjectFileCheckBox
            // 
            this.IncludeProjectFileCheckBox.AutoSize = true;
            this.IncludeProjectFileCheckBox.Location = new System.Drawing.Point(220, 295);
            this.IncludeProjectFileCheckBox.Name = "IncludeProjectFileCheckBox";
            this.IncludeProjectFileCheckBox.Size = new System.Drawing.Size(137, 17);
            this.IncludeProjectFileCheckBox.TabIndex = 100;
            this.IncludeProjectFileCheckBox.Tag = "*.csproj";
            this.IncludeProjectFileCheckBox.Text = "包含项目文件*.csproj";
            this.IncludeProjectFileCheckBox.UseVisualStyleBackColor = true;
            this.IncludeProjectFileCheckBox.Visible = false;
            // 
            // IncludeEmptyFolderCheckBox
            // 
            this.IncludeEmptyFolderCheckBox.AutoSize = true;
            this.IncludeEmptyFolderCheckBox.Location = new System.Drawing.Point(401, 228);
            this.IncludeEmptyFolderCheckBox.Name = "IncludeEmptyFolderCheckBox";
            this.IncludeEmptyFolderCheckBox.Size = new System.Drawing.Size(98, 17);
            this.IncludeEmptyFolderCheckBox.TabIndex = 230;
            this.IncludeEmptyFolderCheckBox.Tag = "[empty]";
            this.IncludeEmptyFolderCheckBox.Text = "包含空文件夹";
            this.IncludeEmptyFolderCheckBox.UseVisualStyleBackColor = true;
            this.IncludeEmptyFolderCheckBox.Visible = false;
            // 
            // IncludeObjFolderCheckBox
            // 
            this.IncludeObjFolderCheckBox.AutoSize = true;
            this.IncludeObjFolderCheckBox.Location = new System.Drawing.Point(401, 211);
            this.IncludeObjFolderCheckBox.Name = "IncludeObjFolderCheckBox";
            this.IncludeObjFolderCheckBox.Size = new System.Drawing.Size(101, 17);
            this.IncludeObjFolderCheckBox.TabIndex = 220;
            this.IncludeObjFolderCheckBox.Tag = "obj";
            this.IncludeObjFolderCheckBox.Text = "包含文件夹obj";
            this.IncludeObjFolderCheckBox.UseVisualStyleBackColor = true;
            this.IncludeObjFolderCheckBox.Visible = false;
            // 
            // IncludePdbCheckBox
            // 
            this.IncludePdbCheckBox.AutoSize = true;
            this.IncludePdbCheckBox.Location = new System.Drawing.Point(23, 149);
            this.IncludePdbCheckBox.Name = "IncludePdbCheckBox";
            this.IncludePdbCheckBox.Size = new System.Drawing.Size(126, 17);
            this.IncludePdbCheckBox.TabIndex = 70;
            this.IncludePdbCheckBox.Tag = "*.pdb";
            this.IncludePdbCheckBox.Text = "包含调式文件*.pdb";
            this.IncludePdbCheckBox.UseVisualStyleBackColor = true;
            // 
            // IncludeResxCheckBox
            // 
            this.IncludeResxCheckBox.AutoSize = true;
            this.IncludeResxCheckBox.Location = new System.Drawing.Point(220, 278);
            this.IncludeResxCheckBox.Name = "IncludeResxCheckBox";
            this.IncludeResxCheckBox.Size = new System.Drawing.Size(129, 17);
            this.IncludeResxCheckBox.TabIndex = 90;
            this.IncludeResxCheckBox.Tag = "*.resx";
            this.IncludeResxCheckBox.Text = "包含资源文件*.resx";
            this.IncludeResxCheckBox.UseVisualStyleBackColor = true;
            this.IncludeResxCheckBox.Visible = false;
            // 
            // IncludeSNKCheckBox
            // 
            this.IncludeSNKCheckBox.AutoSize = true;
            this.IncludeSNKCheckBox.Location = new System.Drawing.Point(220, 261);
            this.IncludeSNKCheckBox.Name = "IncludeSNKCheckBox";
            this.IncludeSNKCheckBox.Size = new System.Drawing.Size(124, 17);
            this.IncludeSNKCheckBox.TabIndex = 80;
            this.IncludeSNKCheckBox.Tag = "*.snk";
            this.IncludeSNKCheckBox.Text = "包含签名文件*.snk";
            this.IncludeSNKCheckBox.UseVisualStyleBackColor = true;
            this.IncludeSNKCheckBox.Visible = false;
            // 
            // IncludeSourceCheckBox
            // 
            this.IncludeSourceCheckBox.AutoSize = true;
            this.IncludeSourceCheckBox.Location = new System.Drawing.Point(23, 132);
            this.IncludeSourceCheckBox.Name = "IncludeSourceCheckBox";
            this.IncludeSourceCheckBox.Size = new System.Drawing.Size(106, 17);
            this.IncludeSourceCheckBox.TabIndex = 60;
            this.IncludeSourceCheckBox.Tag = "*.cs";
            this.IncludeSourceCheckBox.Text = "包含源文件*.cs";
            this.IncludeSourceCheckBox.UseVisualStyleBackColor = true;
            // 
            // IncludeManifestCheckBox
            // 
            this.IncludeManifestCheckBox.AutoSize = true;
            this.IncludeManifestCheckBox.Checked = true;
            this.IncludeManifestCheckBox.CheckState = CheckState.Checked;
            this.IncludeManifestCheckBox.Enabled = false;
            this.IncludeManifestCheckBox.Location = new System.Drawing.Point(23, 85);
            this.IncludeManifestCheckBox.Name = "IncludeManifestCheckBox";
            this.IncludeManifestCheckBox.Size = new System.Drawing.Size(135, 17);
            this.IncludeManifestCheckBox.TabIndex = 10;
            this.IncludeManifestCheckBox.Tag = "Manifest.xml";
            this.IncludeManifestCheckBox.Text = "包含Manifest.xml文件";
            this.IncludeManifestCheckBox.UseVisualStyleBackColor = true;
            // 
            // WelcomeTitleTextBox
            // 
            this.WelcomeTitleTextBox.BackColor = SystemColors.ControlLightLight;
            this.WelcomeTitleTextBox.BorderStyle = BorderStyle.None;
            this.WelcomeTitleTextBox.Cursor = Cursors.Default;
            this.WelcomeTitleTextBox.Dock = DockStyle.Top;
            this.WelcomeTitleTextBox.Enabled = false;
            this.WelcomeTitleTextBox.Location = new Point(0, 0);
            this.WelcomeTitleTextBox.Multiline = true;
            this.WelcomeTitleTextBox.Name = "WelcomeTitleTextBox";
            this.WelcomeTitleTextBox.ReadOnly = true;
            this.WelcomeTitleTextBox.Size = new Size(614, 44);
            this.WelcomeTitleTextBox.TabIndex = 0;
            this.WelcomeTitleTextBox.Text = "欢迎使用插件发布向导。该向导用于将插件项目打包成插件部署文件，保存本地或者直接发布到插件仓库。\r\n\r\n您可以通过文件/文件夹过滤选择来选择部署的插件包含的文件或者目录。";
            // 
            // WizardPage4Summary
            // 
            this.WizardPage4Summary.Controls.Add(this.ResultTextBox);
            this.WizardPage4Summary.Controls.Add(this.ProgressLabel2);
            this.WizardPage4Summary.Controls.Add(this.ResultTitleTextBox);
            this.WizardPage4Summary.Dock = DockStyle.Fill;
            this.WizardPage4Summary.IsFinishPage = true;
            this.WizardPage4Summary.Location = new Point(0, 0);
            this.WizardPage4Summary.Name = "WizardPage4Summary";
            this.WizardPage4Summary.Size = new Size(614, 347);
            this.WizardPage4Summary.TabIndex = 4;
            this.WizardPage4Summary.ShowFromNext += new EventHandler(this.WizardPage4Summary_ShowFromNext);
            // 
            // ResultTextBox
            // 
            this.ResultTextBox.BorderStyle = BorderStyle.None;
            this.ResultTextBox.Dock = DockStyle.Fill;
            this.ResultTextBox.Location = new Point(0, 44);
            this.ResultTextBox.Multiline = true;
            this.ResultTextBox.Name = "ResultTextBox";
            this.ResultTextBox.ReadOnly = true;
            this.ResultTextBox.ScrollBars = ScrollBars.Both;
            this.ResultTextBox.Size = new Size(614, 287);
            this.ResultTextBox.TabIndex = 5;
            // 
            // ProgressLabel2
            // 
            this.ProgressLabel2.AutoSize = true;
            this.ProgressLabel2.Dock = DockStyle.Bottom;
            this.ProgressLabel2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ProgressLabel2.Location = new Point(0, 331);
            this.ProgressLabel2.Name = "ProgressLabel2";
            this.ProgressLabel2.Size = new Size(0, 16);
            this.ProgressLabel2.TabIndex = 4;
            // 
            // ResultTitleTextBox
            // 
            this.ResultTitleTextBox.BackColor = SystemColors.ControlLightLight;
            this.ResultTitleTextBox.BorderStyle = BorderStyle.None;
            this.ResultTitleTextBox.Cursor = Cursors.Default;
            this.ResultTitleTextBox.Dock = DockStyle.Top;
            this.ResultTitleTextBox.Enabled = false;
            this.ResultTitleTextBox.Location = new Point(0, 0);
            this.ResultTitleTextBox.Multiline = true;
            this.ResultTitleTextBox.Name = "ResultTitleTextBox";
            this.ResultTitleTextBox.ReadOnly = true;
            this.ResultTitleTextBox.Size = new Size(614, 44);
            this.ResultTitleTextBox.TabIndex = 3;
            this.ResultTitleTextBox.Text = "以下是插件部署结果，您可以在该页面详细浏览部署的插件包含的文件，点击“完成”按钮进行最终部署。";
            // 
            // WizardPage3DeployOptions
            // 
            this.WizardPage3DeployOptions.Controls.Add(this.DeployOptionsPanel);
            this.WizardPage3DeployOptions.Controls.Add(this.ProgressLabel);
            this.WizardPage3DeployOptions.Controls.Add(this.OptionTitleTextBox);
            this.WizardPage3DeployOptions.Dock = DockStyle.Fill;
            this.WizardPage3DeployOptions.IsFinishPage = false;
            this.WizardPage3DeployOptions.Location = new Point(0, 0);
            this.WizardPage3DeployOptions.Name = "WizardPage3DeployOptions";
            this.WizardPage3DeployOptions.Size = new Size(614, 347);
            this.WizardPage3DeployOptions.TabIndex = 2;
            this.WizardPage3DeployOptions.ShowFromNext += new EventHandler(this.WizardPage3DeployOptions_ShowFromNext);
            // 
            // DeployOptionsPanel
            // 
            this.DeployOptionsPanel.Controls.Add(this.AutoIncrementVersionCheckBox);
            this.DeployOptionsPanel.Controls.Add(this.BundleFileNameTextBox);
            this.DeployOptionsPanel.Controls.Add(this.FileNameLabel);
            this.DeployOptionsPanel.Controls.Add(this.AccountPanel);
            this.DeployOptionsPanel.Controls.Add(this.DeployRepositoryRadioButton);
            this.DeployOptionsPanel.Controls.Add(this.LocalFilePanel);
            this.DeployOptionsPanel.Controls.Add(this.DeployLocalRadioButton);
            this.DeployOptionsPanel.Dock = DockStyle.Fill;
            this.DeployOptionsPanel.Location = new Point(0, 44);
            this.DeployOptionsPanel.Name = "DeployOptionsPanel";
            this.DeployOptionsPanel.Size = new Size(614, 287);
            this.DeployOptionsPanel.TabIndex = 5;
            // 
            // AutoIncrementVersionCheckBox
            // 
            this.AutoIncrementVersionCheckBox.AutoSize = true;
            this.AutoIncrementVersionCheckBox.Checked = true;
            this.AutoIncrementVersionCheckBox.CheckState = CheckState.Checked;
            this.AutoIncrementVersionCheckBox.Location = new Point(392, 14);
            this.AutoIncrementVersionCheckBox.Name = "AutoIncrementVersionCheckBox";
            this.AutoIncrementVersionCheckBox.Size = new Size(122, 17);
            this.AutoIncrementVersionCheckBox.TabIndex = 2;
            this.AutoIncrementVersionCheckBox.Text = "自动增加插件版本";
            this.AutoIncrementVersionCheckBox.UseVisualStyleBackColor = true;
            // 
            // BundleFileNameTextBox
            // 
            this.BundleFileNameTextBox.Location = new Point(106, 12);
            this.BundleFileNameTextBox.Name = "BundleFileNameTextBox";
            this.BundleFileNameTextBox.Size = new Size(270, 21);
            this.BundleFileNameTextBox.TabIndex = 1;
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Location = new Point(22, 15);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new Size(79, 13);
            this.FileNameLabel.TabIndex = 15;
            this.FileNameLabel.Text = "插件文件名：";
            // 
            // AccountPanel
            // 
            this.AccountPanel.Controls.Add(this.iOpenWorksLinkLabel);
            this.AccountPanel.Controls.Add(this.MyProjectsLinkLabel);
            this.AccountPanel.Controls.Add(this.RegisterLinkLabel);
            this.AccountPanel.Controls.Add(this.BundleCategoryComboBox);
            this.AccountPanel.Controls.Add(this.CategoryNameLabel);
            this.AccountPanel.Controls.Add(this.ProjectComboBox);
            this.AccountPanel.Controls.Add(this.ProjectNameLabel);
            this.AccountPanel.Controls.Add(this.LoginFirstLabel);
            this.AccountPanel.Controls.Add(this.LoginButton);
            this.AccountPanel.Controls.Add(this.PasswordTextBox);
            this.AccountPanel.Controls.Add(this.PasswordLabel);
            this.AccountPanel.Controls.Add(this.UserNameTextBox);
            this.AccountPanel.Controls.Add(this.UserNameLabel);
            this.AccountPanel.Enabled = false;
            this.AccountPanel.Location = new Point(23, 129);
            this.AccountPanel.Name = "AccountPanel";
            this.AccountPanel.Size = new Size(516, 140);
            this.AccountPanel.TabIndex = 14;
            // 
            // iOpenWorksLinkLabel
            // 
            this.iOpenWorksLinkLabel.AutoSize = true;
            this.iOpenWorksLinkLabel.Location = new Point(183, 59);
            this.iOpenWorksLinkLabel.Name = "iOpenWorksLinkLabel";
            this.iOpenWorksLinkLabel.Size = new Size(79, 13);
            this.iOpenWorksLinkLabel.TabIndex = 18;
            this.iOpenWorksLinkLabel.TabStop = true;
            this.iOpenWorksLinkLabel.Text = "访问插件仓库";
            this.iOpenWorksLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.iOpenWorksLinkLabel_LinkClicked);
            // 
            // MyProjectsLinkLabel
            // 
            this.MyProjectsLinkLabel.AutoSize = true;
            this.MyProjectsLinkLabel.Location = new Point(276, 59);
            this.MyProjectsLinkLabel.Name = "MyProjectsLinkLabel";
            this.MyProjectsLinkLabel.Size = new Size(55, 13);
            this.MyProjectsLinkLabel.TabIndex = 17;
            this.MyProjectsLinkLabel.TabStop = true;
            this.MyProjectsLinkLabel.Text = "我的项目";
            this.MyProjectsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.MyProjectsLinkLabel_LinkClicked);
            // 
            // RegisterLinkLabel
            // 
            this.RegisterLinkLabel.AutoSize = true;
            this.RegisterLinkLabel.Location = new Point(446, 24);
            this.RegisterLinkLabel.Name = "RegisterLinkLabel";
            this.RegisterLinkLabel.Size = new Size(55, 13);
            this.RegisterLinkLabel.TabIndex = 16;
            this.RegisterLinkLabel.TabStop = true;
            this.RegisterLinkLabel.Text = "注册账户";
            this.RegisterLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RegisterLinkLabel_LinkClicked);
            // 
            // BundleCategoryComboBox
            // 
            this.BundleCategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BundleCategoryComboBox.FormattingEnabled = true;
            this.BundleCategoryComboBox.Location = new Point(334, 87);
            this.BundleCategoryComboBox.Name = "BundleCategoryComboBox";
            this.BundleCategoryComboBox.Size = new Size(151, 21);
            this.BundleCategoryComboBox.TabIndex = 11;
            // 
            // CategoryNameLabel
            // 
            this.CategoryNameLabel.AutoSize = true;
            this.CategoryNameLabel.Location = new Point(250, 91);
            this.CategoryNameLabel.Name = "CategoryNameLabel";
            this.CategoryNameLabel.Size = new Size(67, 13);
            this.CategoryNameLabel.TabIndex = 15;
            this.CategoryNameLabel.Text = "插件分类：";
            // 
            // ProjectComboBox
            // 
            this.ProjectComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ProjectComboBox.FormattingEnabled = true;
            this.ProjectComboBox.Location = new Point(83, 87);
            this.ProjectComboBox.Name = "ProjectComboBox";
            this.ProjectComboBox.Size = new Size(151, 21);
            this.ProjectComboBox.TabIndex = 10;
            this.ProjectComboBox.SelectedIndexChanged += new EventHandler(this.ProjectComboBox_SelectedIndexChanged);
            // 
            // ProjectNameLabel
            // 
            this.ProjectNameLabel.AutoSize = true;
            this.ProjectNameLabel.Location = new Point(9, 90);
            this.ProjectNameLabel.Name = "ProjectNameLabel";
            this.ProjectNameLabel.Size = new Size(67, 13);
            this.ProjectNameLabel.TabIndex = 13;
            this.ProjectNameLabel.Text = "插件项目：";
            // 
            // LoginFirstLabel
            // 
            this.LoginFirstLabel.AutoSize = true;
            this.LoginFirstLabel.Location = new Point(12, 59);
            this.LoginFirstLabel.Name = "LoginFirstLabel";
            this.LoginFirstLabel.Size = new Size(115, 13);
            this.LoginFirstLabel.TabIndex = 12;
            this.LoginFirstLabel.Text = "----登录后请选择-----";
            // 
            // LoginButton
            // 
            this.LoginButton.Location = new Point(367, 21);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new Size(75, 23);
            this.LoginButton.TabIndex = 9;
            this.LoginButton.Text = "登录";
            this.LoginButton.UseVisualStyleBackColor = true;
            this.LoginButton.Click += new EventHandler(this.LoginButton_Click);
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new Point(255, 21);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new Size(99, 21);
            this.PasswordTextBox.TabIndex = 8;
            this.PasswordTextBox.UseSystemPasswordChar = true;
            this.PasswordTextBox.TextChanged += new EventHandler(this.PasswordTextBox_TextChanged);
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new Point(201, 24);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new Size(43, 13);
            this.PasswordLabel.TabIndex = 9;
            this.PasswordLabel.Text = "密码：";
            // 
            // UserNameTextBox
            // 
            this.UserNameTextBox.Location = new Point(63, 21);
            this.UserNameTextBox.TextChanged += new EventHandler(this.UserNameTextBox_TextChanged);
            this.UserNameTextBox.Name = "UserNameTextBox";
            this.UserNameTextBox.Size = new Size(125, 21);
            this.UserNameTextBox.TabIndex = 7;
            // 
            // UserNameLabel
            // 
            this.UserNameLabel.AutoSize = true;
            this.UserNameLabel.Location = new Point(9, 24);
            this.UserNameLabel.Name = "UserNameLabel";
            this.UserNameLabel.Size = new Size(55, 13);
            this.UserNameLabel.TabIndex = 0;
            this.UserNameLabel.Text = "用户名：";
            // 
            // DeployRepositoryRadioButton
            // 
            this.DeployRepositoryRadioButton.AutoSize = true;
            this.DeployRepositoryRadioButton.Location = new Point(21, 106);
            this.DeployRepositoryRadioButton.Name = "DeployRepositoryRadioButton";
            this.DeployRepositoryRadioButton.Size = new Size(109, 17);
            this.DeployRepositoryRadioButton.TabIndex = 6;
            this.DeployRepositoryRadioButton.Text = "部署到插件仓库";
            this.DeployRepositoryRadioButton.UseVisualStyleBackColor = true;
            this.DeployRepositoryRadioButton.CheckedChanged += new EventHandler(this.DeployRepositoryRadioButton_CheckedChanged);
            // 
            // LocalFilePanel
            // 
            this.LocalFilePanel.Controls.Add(this.SelectFileButton);
            this.LocalFilePanel.Controls.Add(this.LocalFileTextBox);
            this.LocalFilePanel.Location = new Point(23, 67);
            this.LocalFilePanel.Name = "LocalFilePanel";
            this.LocalFilePanel.Size = new Size(516, 27);
            this.LocalFilePanel.TabIndex = 12;
            // 
            // SelectFileButton
            // 
            this.SelectFileButton.Location = new Point(417, 1);
            this.SelectFileButton.Name = "SelectFileButton";
            this.SelectFileButton.Size = new Size(75, 23);
            this.SelectFileButton.TabIndex = 5;
            this.SelectFileButton.Text = "选择路径";
            this.SelectFileButton.UseVisualStyleBackColor = true;
            this.SelectFileButton.Click += new EventHandler(this.SelectFileButton_Click);
            // 
            // LocalFileTextBox
            // 
            this.LocalFileTextBox.Location = new Point(3, 3);
            this.LocalFileTextBox.Name = "LocalFileTextBox";
            this.LocalFileTextBox.Size = new Size(387, 21);
            this.LocalFileTextBox.TabIndex = 4;
            // 
            // DeployLocalRadioButton
            // 
            this.DeployLocalRadioButton.AutoSize = true;
            this.DeployLocalRadioButton.Checked = true;
            this.DeployLocalRadioButton.Location = new Point(21, 41);
            this.DeployLocalRadioButton.Name = "DeployLocalRadioButton";
            this.DeployLocalRadioButton.Size = new Size(109, 17);
            this.DeployLocalRadioButton.TabIndex = 3;
            this.DeployLocalRadioButton.TabStop = true;
            this.DeployLocalRadioButton.Text = "部署到本地路径";
            this.DeployLocalRadioButton.UseVisualStyleBackColor = true;
            this.DeployLocalRadioButton.CheckedChanged += new EventHandler(this.DeployLocalRadioButton_CheckedChanged);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = true;
            this.ProgressLabel.Dock = DockStyle.Bottom;
            this.ProgressLabel.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ProgressLabel.Location = new Point(0, 331);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new Size(0, 16);
            this.ProgressLabel.TabIndex = 4;
            // 
            // OptionTitleTextBox
            // 
            this.OptionTitleTextBox.BackColor = SystemColors.ControlLightLight;
            this.OptionTitleTextBox.BorderStyle = BorderStyle.None;
            this.OptionTitleTextBox.Cursor = Cursors.Default;
            this.OptionTitleTextBox.Dock = DockStyle.Top;
            this.OptionTitleTextBox.Enabled = false;
            this.OptionTitleTextBox.Location = new Point(0, 0);
            this.OptionTitleTextBox.Multiline = true;
            this.OptionTitleTextBox.Name = "OptionTitleTextBox";
            this.OptionTitleTextBox.ReadOnly = true;
            this.OptionTitleTextBox.Size = new Size(614, 44);
            this.OptionTitleTextBox.TabIndex = 2;
            this.OptionTitleTextBox.Text = "您可以选择将插件部署文件保存到本地目录，或者将该文件直接部署到插件仓库。";
            // 
            // WizardPage2ResultFileTree
            // 
            this.WizardPage2ResultFileTree.Controls.Add(this.FilesTreeView);
            this.WizardPage2ResultFileTree.Controls.Add(this.TreeTitleTextBox);
            this.WizardPage2ResultFileTree.Dock = DockStyle.Fill;
            this.WizardPage2ResultFileTree.IsFinishPage = false;
            this.WizardPage2ResultFileTree.Location = new Point(0, 0);
            this.WizardPage2ResultFileTree.Name = "WizardPage2ResultFileTree";
            this.WizardPage2ResultFileTree.Size = new Size(614, 347);
            this.WizardPage2ResultFileTree.TabIndex = 3;
            this.WizardPage2ResultFileTree.ShowFromNext += new EventHandler(this.WizardPage2ResultFileTree_ShowFromNext);
            // 
            // FilesTreeView
            // 
            this.FilesTreeView.CheckBoxes = true;
            this.FilesTreeView.Dock = DockStyle.Fill;
            this.FilesTreeView.Location = new Point(0, 44);
            this.FilesTreeView.Name = "FilesTreeView";
            this.FilesTreeView.Size = new Size(614, 303);
            this.FilesTreeView.TabIndex = 1;
            // 
            // TreeTitleTextBox
            // 
            this.TreeTitleTextBox.BackColor = SystemColors.ControlLightLight;
            this.TreeTitleTextBox.BorderStyle = BorderStyle.None;
            this.TreeTitleTextBox.Cursor = Cursors.Default;
            this.TreeTitleTextBox.Dock = DockStyle.Top;
            this.TreeTitleTextBox.Enabled = false;
            this.TreeTitleTextBox.Location = new Point(0, 0);
            this.TreeTitleTextBox.Multiline = true;
            this.TreeTitleTextBox.Name = "TreeTitleTextBox";
            this.TreeTitleTextBox.ReadOnly = true;
            this.TreeTitleTextBox.Size = new Size(614, 44);
            this.TreeTitleTextBox.TabIndex = 1;
            this.TreeTitleTextBox.Text = "以下树形列表是部署的插件包含的文件或者目录。您可以通过树形视图来进一步选择要包含的文件，也可以返回上一页重新设定文件/文件夹过滤条件来重选文件。";
            // 
            // IncludeCSSCheckBox
            // 
            this.IncludeCSSCheckBox.AutoSize = true;
            this.IncludeCSSCheckBox.Location = new System.Drawing.Point(220, 135);
            this.IncludeCSSCheckBox.Name = "IncludeCSSCheckBox";
            this.IncludeCSSCheckBox.Size = new System.Drawing.Size(118, 17);
            this.IncludeCSSCheckBox.TabIndex = 282;
            this.IncludeCSSCheckBox.Tag = "*.css";
            this.IncludeCSSCheckBox.Text = "包含CSS文件*.css";
            this.IncludeCSSCheckBox.UseVisualStyleBackColor = true;
            this.IncludeCSSCheckBox.Visible = false;
            // 
            // IncludeJSCheckBox
            // 
            this.IncludeJSCheckBox.AutoSize = true;
            this.IncludeJSCheckBox.Location = new System.Drawing.Point(220, 152);
            this.IncludeJSCheckBox.Name = "IncludeJSCheckBox";
            this.IncludeJSCheckBox.Size = new System.Drawing.Size(142, 17);
            this.IncludeJSCheckBox.TabIndex = 283;
            this.IncludeJSCheckBox.Tag = "*.js";
            this.IncludeJSCheckBox.Text = "包含JavaScript文件*.js";
            this.IncludeJSCheckBox.UseVisualStyleBackColor = true;
            this.IncludeJSCheckBox.Visible = false;
            // 
            // IncludeHtmlCheckBox
            // 
            this.IncludeHtmlCheckBox.AutoSize = true;
            this.IncludeHtmlCheckBox.Location = new System.Drawing.Point(220, 169);
            this.IncludeHtmlCheckBox.Name = "IncludeHtmlCheckBox";
            this.IncludeHtmlCheckBox.Size = new System.Drawing.Size(125, 17);
            this.IncludeHtmlCheckBox.TabIndex = 284;
            this.IncludeHtmlCheckBox.Tag = "*.html";
            this.IncludeHtmlCheckBox.Text = "包含Html文件*.html";
            this.IncludeHtmlCheckBox.UseVisualStyleBackColor = true;
            this.IncludeHtmlCheckBox.Visible = false;
            // 
            // IncludePNGCheckBox
            // 
            this.IncludePNGCheckBox.AutoSize = true;
            this.IncludePNGCheckBox.Location = new System.Drawing.Point(219, 186);
            this.IncludePNGCheckBox.Name = "IncludePNGCheckBox";
            this.IncludePNGCheckBox.Size = new System.Drawing.Size(122, 17);
            this.IncludePNGCheckBox.TabIndex = 285;
            this.IncludePNGCheckBox.Tag = "*.png";
            this.IncludePNGCheckBox.Text = "包含PNG文件*.png";
            this.IncludePNGCheckBox.UseVisualStyleBackColor = true;
            this.IncludePNGCheckBox.Visible = false;
            // 
            // IncludeJPGCheckBox
            // 
            this.IncludeJPGCheckBox.AutoSize = true;
            this.IncludeJPGCheckBox.Location = new System.Drawing.Point(219, 203);
            this.IncludeJPGCheckBox.Name = "IncludeJPGCheckBox";
            this.IncludeJPGCheckBox.Size = new System.Drawing.Size(117, 17);
            this.IncludeJPGCheckBox.TabIndex = 286;
            this.IncludeJPGCheckBox.Tag = "*.jpg";
            this.IncludeJPGCheckBox.Text = "包含JPG文件*.jpg";
            this.IncludeJPGCheckBox.UseVisualStyleBackColor = true;
            this.IncludeJPGCheckBox.Visible = false;
            // 
            // DeployBundleWizardUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.DeployWizard);
            this.Name = "DeployBundleWizardUserControl";
            this.Size = new Size(614, 399);
            this.DeployWizard.ResumeLayout(false);
            this.WizardPage1FileFilters.ResumeLayout(false);
            this.WizardPage1FileFilters.PerformLayout();
            this.WizardPage4Summary.ResumeLayout(false);
            this.WizardPage4Summary.PerformLayout();
            this.WizardPage3DeployOptions.ResumeLayout(false);
            this.WizardPage3DeployOptions.PerformLayout();
            this.DeployOptionsPanel.ResumeLayout(false);
            this.DeployOptionsPanel.PerformLayout();
            this.AccountPanel.ResumeLayout(false);
            this.AccountPanel.PerformLayout();
            this.LocalFilePanel.ResumeLayout(false);
            this.LocalFilePanel.PerformLayout();
            this.WizardPage2ResultFileTree.ResumeLayout(false);
            this.WizardPage2ResultFileTree.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
