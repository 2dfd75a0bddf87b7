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
        private TextBox textBox1;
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
        private TextBox textBox3;
        private WizardPage WizardPage2ResultFileTree;
        private TreeView FilesTreeView;
        private TextBox textBox2;
        private CheckBox IncludeASPXCheckBox;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private CheckBox IncludeUserCheckBox;
        private WizardPage WizardPage4Summary;
        private TextBox textBox4;
        private Panel DeployOptionsPanel;
        private TextBox BundleFileNameTextBox;
        private Label label6;
        private Panel AccountPanel;
        private ComboBox BundleCategoryComboBox;
        private Label label5;
        private ComboBox ProjectComboBox;
        private Label label4;
        private Label label3;
        private Button LoginButton;
        private TextBox PasswordTextBox;
        private Label label2;
        private TextBox UserNameTextBox;
        private Label label1;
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
        private CheckBox checkBox3;
        private LinkLabel RegisteLlinkLabel;
        private CheckBox IncludeCDCheckBox;
        private CheckBox IncludeZipCheckBox;
        private CheckBox IncludeTxtCheckBox;
        private LinkLabel MyProjectsLinkLabel;
        private LinkLabel iOpenWorksLinkLabel;
        private CheckBox checkBox4;
        private CheckBox checkBox9;
        private CheckBox checkBox8;
        private CheckBox checkBox7;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox IncludeDSCheckBox;
        private CheckBox checkBox10;
        private CheckBox checkBox13;
        private CheckBox checkBox12;
        private CheckBox checkBox11;
        private CheckBox checkBox15;
        private CheckBox checkBox14;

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
            this.checkBox10 = new CheckBox();
            this.checkBox9 = new CheckBox();
            this.checkBox8 = new CheckBox();
            this.checkBox7 = new CheckBox();
            this.checkBox6 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.IncludeDSCheckBox = new CheckBox();
            this.IncludeCDCheckBox = new CheckBox();
            this.IncludeZipCheckBox = new CheckBox();
            this.IncludeTxtCheckBox = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.IncludeUserCheckBox = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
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
            this.textBox1 = new TextBox();
            this.WizardPage4Summary = new WizardPage();
            this.ResultTextBox = new TextBox();
            this.ProgressLabel2 = new Label();
            this.textBox4 = new TextBox();
            this.WizardPage3DeployOptions = new WizardPage();
            this.DeployOptionsPanel = new Panel();
            this.AutoIncrementVersionCheckBox = new CheckBox();
            this.BundleFileNameTextBox = new TextBox();
            this.label6 = new Label();
            this.AccountPanel = new Panel();
            this.iOpenWorksLinkLabel = new LinkLabel();
            this.MyProjectsLinkLabel = new LinkLabel();
            this.RegisteLlinkLabel = new LinkLabel();
            this.BundleCategoryComboBox = new ComboBox();
            this.label5 = new Label();
            this.ProjectComboBox = new ComboBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.LoginButton = new Button();
            this.PasswordTextBox = new TextBox();
            this.label2 = new Label();
            this.UserNameTextBox = new TextBox();
            this.label1 = new Label();
            this.DeployRepositoryRadioButton = new RadioButton();
            this.LocalFilePanel = new Panel();
            this.SelectFileButton = new Button();
            this.LocalFileTextBox = new TextBox();
            this.DeployLocalRadioButton = new RadioButton();
            this.ProgressLabel = new Label();
            this.textBox3 = new TextBox();
            this.WizardPage2ResultFileTree = new WizardPage();
            this.FilesTreeView = new TreeView();
            this.textBox2 = new TextBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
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
            this.WizardPage1FileFilters.Controls.Add(this.checkBox15);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox14);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox13);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox12);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox11);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox10);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox9);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox8);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox7);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox6);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox5);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox4);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeDSCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeCDCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeZipCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeTxtCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox3);
            this.WizardPage1FileFilters.Controls.Add(this.IncludeUserCheckBox);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox2);
            this.WizardPage1FileFilters.Controls.Add(this.checkBox1);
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
            this.WizardPage1FileFilters.Controls.Add(this.textBox1);
            this.WizardPage1FileFilters.Dock = DockStyle.Fill;
            this.WizardPage1FileFilters.IsFinishPage = false;
            this.WizardPage1FileFilters.Location = new Point(0, 0);
            this.WizardPage1FileFilters.Name = "WizardPage1FileFilters";
            this.WizardPage1FileFilters.Size = new Size(614, 351);
            this.WizardPage1FileFilters.TabIndex = 1;
            this.WizardPage1FileFilters.CloseFromNext += new PageEventHandler(this.WizardPage1FileFilters_CloseFromNext);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(23, 166);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(144, 17);
            this.checkBox10.TabIndex = 281;
            this.checkBox10.Tag = "*.config";
            this.checkBox10.Text = "包含Config文件*.config";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(401, 277);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(202, 17);
            this.checkBox9.TabIndex = 260;
            this.checkBox9.Tag = "RenviNor.OSGi.MvcWebExtension.dll";
            this.checkBox9.Text = "包含RenviNor.OSGi.MvcWebExtension";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Visible = false;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(401, 260);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(183, 17);
            this.checkBox8.TabIndex = 250;
            this.checkBox8.Tag = "RenviNor.OSGi.WebExtension.dll";
            this.checkBox8.Text = "包含RenviNor.OSGi.WebExtension";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Visible = false;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(401, 311);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(196, 17);
            this.checkBox7.TabIndex = 280;
            this.checkBox7.Tag = "RenviNor.iOpenWorks.BundleRepository.dll";
            this.checkBox7.Text = "包含iOpenWorks.BundleRepository";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(401, 294);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(175, 17);
            this.checkBox6.TabIndex = 270;
            this.checkBox6.Tag = "RenviNor.iOpenWorks.Bootstrapper.dll";
            this.checkBox6.Text = "包含iOpenWorks.Bootstrapper";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(401, 244);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(110, 17);
            this.checkBox5.TabIndex = 240;
            this.checkBox5.Tag = "RenviNor.OSGi.dll";
            this.checkBox5.Text = "包含RenviNor.OSGi";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(401, 40);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(132, 17);
            this.checkBox4.TabIndex = 120;
            this.checkBox4.Tag = "*.xaml";
            this.checkBox4.Text = "包含XAML文件*.xaml";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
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
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(401, 126);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(146, 17);
            this.checkBox3.TabIndex = 170;
            this.checkBox3.Tag = "*.settings";
            this.checkBox3.Text = "包含设置文件*.settings";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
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
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(220, 119);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(153, 17);
            this.checkBox2.TabIndex = 50;
            this.checkBox2.Tag = "*.cshtml";
            this.checkBox2.Text = "包含CSHTML文件*.cshtml";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(220, 102);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(133, 17);
            this.checkBox1.TabIndex = 40;
            this.checkBox1.Tag = "*.ashx";
            this.checkBox1.Text = "包含ASHX文件*.ashx";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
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
            // textBox1
            // 
            this.textBox1.BackColor = SystemColors.ControlLightLight;
            this.textBox1.BorderStyle = BorderStyle.None;
            this.textBox1.Cursor = Cursors.Default;
            this.textBox1.Dock = DockStyle.Top;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(614, 44);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "欢迎使用插件发布向导。该向导用于将插件项目打包成插件部署文件，保存本地或者直接发布到插件仓库。\r\n\r\n您可以通过文件/文件夹过滤选择来选择部署的插件包含的文件或者目录。";
            // 
            // WizardPage4Summary
            // 
            this.WizardPage4Summary.Controls.Add(this.ResultTextBox);
            this.WizardPage4Summary.Controls.Add(this.ProgressLabel2);
            this.WizardPage4Summary.Controls.Add(this.textBox4);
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
            // textBox4
            // 
            this.textBox4.BackColor = SystemColors.ControlLightLight;
            this.textBox4.BorderStyle = BorderStyle.None;
            this.textBox4.Cursor = Cursors.Default;
            this.textBox4.Dock = DockStyle.Top;
            this.textBox4.Enabled = false;
            this.textBox4.Location = new Point(0, 0);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new Size(614, 44);
            this.textBox4.TabIndex = 3;
            this.textBox4.Text = "以下是插件部署结果，您可以在该页面详细浏览部署的插件包含的文件，点击“完成”按钮进行最终部署。";
            // 
            // WizardPage3DeployOptions
            // 
            this.WizardPage3DeployOptions.Controls.Add(this.DeployOptionsPanel);
            this.WizardPage3DeployOptions.Controls.Add(this.ProgressLabel);
            this.WizardPage3DeployOptions.Controls.Add(this.textBox3);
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
            this.DeployOptionsPanel.Controls.Add(this.label6);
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(22, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(79, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "插件文件名：";
            // 
            // AccountPanel
            // 
            this.AccountPanel.Controls.Add(this.iOpenWorksLinkLabel);
            this.AccountPanel.Controls.Add(this.MyProjectsLinkLabel);
            this.AccountPanel.Controls.Add(this.RegisteLlinkLabel);
            this.AccountPanel.Controls.Add(this.BundleCategoryComboBox);
            this.AccountPanel.Controls.Add(this.label5);
            this.AccountPanel.Controls.Add(this.ProjectComboBox);
            this.AccountPanel.Controls.Add(this.label4);
            this.AccountPanel.Controls.Add(this.label3);
            this.AccountPanel.Controls.Add(this.LoginButton);
            this.AccountPanel.Controls.Add(this.PasswordTextBox);
            this.AccountPanel.Controls.Add(this.label2);
            this.AccountPanel.Controls.Add(this.UserNameTextBox);
            this.AccountPanel.Controls.Add(this.label1);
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
            // RegisteLlinkLabel
            // 
            this.RegisteLlinkLabel.AutoSize = true;
            this.RegisteLlinkLabel.Location = new Point(446, 24);
            this.RegisteLlinkLabel.Name = "RegisteLlinkLabel";
            this.RegisteLlinkLabel.Size = new Size(55, 13);
            this.RegisteLlinkLabel.TabIndex = 16;
            this.RegisteLlinkLabel.TabStop = true;
            this.RegisteLlinkLabel.Text = "注册账户";
            this.RegisteLlinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RegisteLlinkLabel_LinkClicked);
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(250, 91);
            this.label5.Name = "label5";
            this.label5.Size = new Size(67, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "插件分类：";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 90);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "插件项目：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(115, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "----登录后请选择-----";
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(201, 24);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "密码：";
            // 
            // UserNameTextBox
            // 
            this.UserNameTextBox.Location = new Point(63, 21);
            this.UserNameTextBox.TextChanged += new EventHandler(this.UserNameTextBox_TextChanged);
            this.UserNameTextBox.Name = "UserNameTextBox";
            this.UserNameTextBox.Size = new Size(125, 21);
            this.UserNameTextBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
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
            // textBox3
            // 
            this.textBox3.BackColor = SystemColors.ControlLightLight;
            this.textBox3.BorderStyle = BorderStyle.None;
            this.textBox3.Cursor = Cursors.Default;
            this.textBox3.Dock = DockStyle.Top;
            this.textBox3.Enabled = false;
            this.textBox3.Location = new Point(0, 0);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new Size(614, 44);
            this.textBox3.TabIndex = 2;
            this.textBox3.Text = "您可以选择将插件部署文件保存到本地目录，或者将该文件直接部署到插件仓库。";
            // 
            // WizardPage2ResultFileTree
            // 
            this.WizardPage2ResultFileTree.Controls.Add(this.FilesTreeView);
            this.WizardPage2ResultFileTree.Controls.Add(this.textBox2);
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
            // textBox2
            // 
            this.textBox2.BackColor = SystemColors.ControlLightLight;
            this.textBox2.BorderStyle = BorderStyle.None;
            this.textBox2.Cursor = Cursors.Default;
            this.textBox2.Dock = DockStyle.Top;
            this.textBox2.Enabled = false;
            this.textBox2.Location = new Point(0, 0);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new Size(614, 44);
            this.textBox2.TabIndex = 1;
            this.textBox2.Text = "以下树形列表是部署的插件包含的文件或者目录。您可以通过树形视图来进一步选择要包含的文件，也可以返回上一页重新设定文件/文件夹过滤条件来重选文件。";
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(220, 135);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(118, 17);
            this.checkBox11.TabIndex = 282;
            this.checkBox11.Tag = "*.css";
            this.checkBox11.Text = "包含CSS文件*.css";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.Visible = false;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(220, 152);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(142, 17);
            this.checkBox12.TabIndex = 283;
            this.checkBox12.Tag = "*.js";
            this.checkBox12.Text = "包含JavaScript文件*.js";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.Visible = false;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(220, 169);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(125, 17);
            this.checkBox13.TabIndex = 284;
            this.checkBox13.Tag = "*.html";
            this.checkBox13.Text = "包含Html文件*.html";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.Visible = false;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(219, 186);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(122, 17);
            this.checkBox14.TabIndex = 285;
            this.checkBox14.Tag = "*.png";
            this.checkBox14.Text = "包含PNG文件*.png";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.Visible = false;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(219, 203);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(117, 17);
            this.checkBox15.TabIndex = 286;
            this.checkBox15.Tag = "*.jpg";
            this.checkBox15.Text = "包含JPG文件*.jpg";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.Visible = false;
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
