/*
 * Drives a four-page wizard that packs a plugin project into a zip bundle and either leaves it in
 * a local folder or uploads it to the bundle repository. When Next is pressed, the filter page's
 * check boxes become FileFilter entries. The file-tree page rebuilds its FileTree from those
 * filters only when a box has changed since the last build. The options page picks local or
 * repository mode; repository mode needs a login, run on a background thread, that fills the
 * project and category lists. Showing the summary page copies the options into fields and writes
 * the summary, then a worker thread raises the manifest version, zips the tree and uploads it when
 * asked, reporting through SetProgressLabel while ProgressTimer animates trailing dots.
 * CurrentProjectDirectory and CurrentProjectName must be set before the wizard reaches its second
 * page.
 */
namespace RenviNor.ManifestEditor.ToolWindows
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using RenviNor.iOpenWorks.BundleRepository;
    using RenviNor.iOpenWorks.BundleRepository.OpenAPI;
    using RenviNor.ManifestEditor.Wizard;

    public partial class DeployBundleWizardUserControl : UserControl
    {
        private string _currentProjectDirectory;
        private string _currentProjectName;
        /// <summary>
        /// Created on the first visit to the file-tree page and reused afterwards. The summary and
        /// packaging steps read it, so the second page must have been shown before the fourth.
        /// </summary>
        private FileTree _fileTree;
        /// <summary>
        /// Set to true only after both the project list and the category list have arrived. Any
        /// edit to the user name or password sets it back to false.
        /// </summary>
        private bool _isLogOn = false;
        /// <summary>
        /// Filled by the login worker. Null before a login and after ResetAccount, which
        /// InitCategoryComboBox and EnableNext both test for.
        /// </summary>
        private List<ProjectData> _projects;
        private List<BundleCategoryData> _categories;
        /// <summary>
        /// Number of trailing dots in the progress text. ProgressTimer_Tick cycles it from 0 to 20,
        /// and SetProgressLabel resets it to 0.
        /// </summary>
        private int _progress = 0;
        /// <summary>
        /// These fields, down to _autoIncrementBundleVersion, are copied from the controls on the
        /// UI thread when deployment starts, so the worker thread reads fields instead of controls.
        /// </summary>
        private bool _deployToLocal;
        private bool _deployToRepository;
        private string _userName;
        private string _password;
        private ProjectData _project;
        private BundleCategoryData _category;
        private string _deployedBundleFileName;
        private string _deployedBundlePath;
        private bool _autoIncrementBundleVersion;

        /// <summary>
        /// Starts true so that the first visit to the file-tree page always builds the tree.
        /// </summary>
        private bool _checkBoxChanged = true;
        /// <summary>
        /// Holds one entry per filter-page check box. It is rebuilt each time the user leaves the
        /// first page with Next.
        /// </summary>
        private List<FileFilter> _fileFilters = new List<FileFilter>();
        /// <summary>
        /// Base text that UpdateProgress appends the dots to. SetProgressLabel replaces it.
        /// </summary>
        private string _progressLabel = string.Empty;

        /// <summary>
        /// Replaced with a new builder on every deployment run, so text from earlier runs is not
        /// kept.
        /// </summary>
        private StringBuilder _summary = new StringBuilder();

        #region Constructor

        public DeployBundleWizardUserControl()
        {
            // The filter boxes exist only after InitializeComponent, so event wiring and
            // localization must come after it.
            this.InitializeComponent();

            //regist checkbox event
            foreach (var control in this.WizardPage1FileFilters.Controls)
            {
                // Only direct children of the filter page are scanned, and the title TextBox is
                // skipped by the type test. Ticking any box afterwards marks the file tree as
                // stale.
                if (control is CheckBox)
                    (control as CheckBox).CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            }
            // Runs last so the resource strings replace the fixed captions that
            // InitializeComponent set.
            this.InitialLocalizationComponent();
        }

        private void InitialLocalizationComponent()
        {
            // Page titles, labels and buttons take their text straight from resources. The filter
            // boxes below are built through FormatIncludeFiles.
            this.WelcomeTitleTextBox.Text = Resources.WIZARD_WELCOME_TITLE;
            this.TreeTitleTextBox.Text = Resources.WIZARD_TREE_TITLE;
            this.OptionTitleTextBox.Text = Resources.WIZARD_OPTION_TITLE;
            this.ResultTitleTextBox.Text = Resources.WIZARD_RESULT_TITLE;
            this.AutoIncrementVersionCheckBox.Text = Resources.WIZARD_AUTO_INCREMENT_VERSION;
            this.FileNameLabel.Text = Resources.WIZARD_FILENAME;
            this.CategoryNameLabel.Text = Resources.WIZARD_CATEGORY_NAME;
            this.ProjectNameLabel.Text = Resources.WIZARD_PROJECT_NAME;
            this.PasswordLabel.Text = Resources.WIZARD_PASSWORD;
            this.UserNameLabel.Text = Resources.WIZARD_USERNAME;
            this.DeployRepositoryRadioButton.Text = Resources.WIZARD_UPLOAD_TO_REPOSITORY;
            this.DeployLocalRadioButton.Text = Resources.WIZARD_SAVE_TO_LOCAL;
            this.SelectFileButton.Text = Resources.WIZARD_CHOOSE_PATH;
            this.RegisterLinkLabel.Text = Resources.WIZARD_REG_ACCOUNT;
            this.iOpenWorksLinkLabel.Text = Resources.WIZARD_VISIT_REPOSITORY;
            this.MyProjectsLinkLabel.Text = Resources.WIZARD_MY_PROJECT;
            this.LoginFirstLabel.Text = Resources.WIZARD_LOGIN_FIRST;
            this.LoginButton.Text = Resources.WIZARD_LOG_IN;
            // Boxes for one exact file pass the file name and no type, so their caption shows the
            // name without a pattern.
            this.IncludeManifestCheckBox.Text = this.FormatIncludeFiles("Manifest.xml", null);
            this.IncludePersistFileCheckBox.Text = this.FormatIncludeFiles("Persistent.xml", null);
            this.IncludeOSGiCheckBox.Text = this.FormatIncludeFiles("RenviNor.OSGi.dll", null);
            this.IncludeWebExtensionCheckBox.Text = this.FormatIncludeFiles("RenviNor.OSGi.WebExtension.dll", null);
            this.IncludeMvcWebExtensionCheckBox.Text = this.FormatIncludeFiles("RenviNor.OSGi.MvcWebExtension.dll", null);
            this.IncludeBootstrapperCheckBox.Text = this.FormatIncludeFiles("iOpenWorks.Bootstrapper.dll", null);
            this.IncludeBundleRepositoryCheckBox.Text = this.FormatIncludeFiles("iOpenWorks.BundleRepository.dll", null);
            // Folder boxes build their name from resources. For example, the obj box passes "obj "
            // followed by the WIZARD_FOLDERS text.
            this.IncludeObjFolderCheckBox.Text = this.FormatIncludeFiles(string.Format("obj {0}", Resources.WIZARD_FOLDERS),
                null);
            this.IncludeEmptyFolderCheckBox.Text =
                this.FormatIncludeFiles(string.Format("{0} {1}", Resources.WIZARD_EMPTY, Resources.WIZARD_FOLDERS), null);
            // Extension boxes pass only a type. FormatIncludeFiles turns "dll" into an upper-cased
            // type name plus the pattern "(*.dll)".
            this.IncludeDllFileCheckBox.Text = this.FormatIncludeFiles(null, "dll");
            this.IncludeASPXCheckBox.Text = this.FormatIncludeFiles(null, "aspx");
            this.IncludeASHXCheckBox.Text = this.FormatIncludeFiles(null, "ashx");
            this.IncludeCSHTMLCheckBox.Text = this.FormatIncludeFiles(null, "cshtml");
            this.IncludeSourceCheckBox.Text = this.FormatIncludeFiles(null, "cs");
            this.IncludePdbCheckBox.Text = this.FormatIncludeFiles(null, "pdb");
            this.IncludeSNKCheckBox.Text = this.FormatIncludeFiles(null, "snk");
            this.IncludeResxCheckBox.Text = this.FormatIncludeFiles(null, "resx");
            this.IncludeProjectFileCheckBox.Text = this.FormatIncludeFiles(null, "csproj");
            this.IncludeTTFileCheckBox.Text = this.FormatIncludeFiles(null, "tt");
            this.IncludeXAMLCheckBox.Text = this.Text = this.FormatIncludeFiles(null, "xaml");
            
            this.IncludePublishFileCheckBox.Text = this.FormatIncludeFiles(null, "pulish.xml");
            this.IncludeEDMXCheckBox.Text = this.FormatIncludeFiles(null, "edmx");
            this.IncludeUserCheckBox.Text = this.FormatIncludeFiles(null, "user");
            this.IncludeSettingsCheckBox.Text = this.FormatIncludeFiles(null, "settings");
            this.IncludeTxtCheckBox.Text = this.FormatIncludeFiles(null, "txt");
            this.IncludeZipCheckBox.Text = this.FormatIncludeFiles(null, "zip");
            this.IncludeCDCheckBox.Text = this.FormatIncludeFiles(null, "cd");

            this.IncludeDSCheckBox.Text = this.FormatIncludeFiles(null, "datasource");
            this.IncludeConfigCheckBox.Text = this.FormatIncludeFiles(null, "config");
            this.IncludeCSSCheckBox.Text = this.FormatIncludeFiles(null, "css");
            this.IncludeJSCheckBox.Text = this.FormatIncludeFiles(null, "js");
            this.IncludeHtmlCheckBox.Text = this.FormatIncludeFiles(null, "html");
            this.IncludePNGCheckBox.Text = this.FormatIncludeFiles(null, "png");
            this.IncludeJPGCheckBox.Text = this.FormatIncludeFiles(null, "jpg");
        }

        #endregion

        /// <summary>
        /// Fills the two placeholders of WIZARD_INCLUDE_FILES. With a type such as "cs", the
        /// arguments are "CS " followed by the WIZARD_FILES text, and "(*.cs)". Otherwise the file
        /// name is passed as is and the second argument is empty. A non-empty type wins when both
        /// values are given.
        /// </summary>
        private string FormatIncludeFiles(string fileName, string fileType)
        {
            if (!string.IsNullOrEmpty(fileType))
            {
                return string.Format(Resources.WIZARD_INCLUDE_FILES, string.Format("{0} {1}", fileType.ToUpper(), Resources.WIZARD_FILES), string.Format("(*.{0})", fileType));
            }
            return string.Format(Resources.WIZARD_INCLUDE_FILES, fileName, string.Empty);
        }

        #region Properties

        /// <summary>
        /// Root folder that FileTree scans. It is also the default local save path and the folder
        /// dialog's starting folder.
        /// </summary>
        public string CurrentProjectDirectory
        {
            get { return this._currentProjectDirectory; }
            set { this._currentProjectDirectory = value; }
        }

        /// <summary>
        /// Used only for the default bundle name: "Demo" becomes "Demo.zip" on the options page.
        /// </summary>
        public string CurrentProjectName
        {
            get { return this._currentProjectName; }
            set { this._currentProjectName = value; }
        }

        #endregion

        #region common event handler

        /// <summary>
        /// Marks the tree as stale so the next visit to the file-tree page rebuilds it. While no
        /// box changes, Back and Next keep the current tree, including checks the user made in it.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this._checkBoxChanged = true;
        }

        /// <summary>
        /// Lets Cancel close the wizard; the wizard disables Cancel while a deployment runs.
        /// </summary>
        private void DeployWizard_CloseFromCancel(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
        }

        #endregion

        #region WizardPage1FileFilters event handler

        /// <summary>
        /// Filters are collected each time the user moves forward from the first page, before the
        /// tree page reads them.
        /// </summary>
        private void WizardPage1FileFilters_CloseFromNext(object sender, PageEventArgs e)
        {
            this.CollectFileFilters();
        }

        /// <summary>
        /// Adds one filter per check box, checked or not and visible or not, so Include false
        /// records an explicit exclusion. The tests run in order: the empty-folder box by identity,
        /// the obj box by identity, then a Tag starting with "*" (such as "*.cs") becomes an
        /// AnyFile pattern, and any other Tag (such as "Manifest.xml") becomes an ExactFile name.
        /// Every box except the empty-folder one needs a non-null Tag, since Tag.ToString is called
        /// on it.
        /// </summary>
        private void CollectFileFilters()
        {
            this._fileFilters.Clear();
            foreach (var control in this.WizardPage1FileFilters.Controls)
            {
                if (control is CheckBox)
                {
                    CheckBox filterCheckBox = control as CheckBox;
                    if (filterCheckBox == this.IncludeEmptyFolderCheckBox)
                    {
                        // The empty-folder rule carries no key, and its Tag is not read.
                        this._fileFilters.Add(new FileFilter()
                        {
                            Key = string.Empty,
                            Action = FileFilterAction.EmptyFolder,
                            Include = filterCheckBox.Checked
                        });
                    }
                    else if (filterCheckBox == this.IncludeObjFolderCheckBox)
                    {
                        // The obj box's Tag is the folder name that the Folder rule matches.
                        this._fileFilters.Add(new FileFilter()
                        {
                            Key = filterCheckBox.Tag.ToString(),
                            Action = FileFilterAction.Folder,
                            Include = filterCheckBox.Checked
                        });
                    }
                    else if (filterCheckBox.Tag.ToString().StartsWith("*"))
                    {
                        this._fileFilters.Add(new FileFilter()
                        {
                            Key = filterCheckBox.Tag.ToString(),
                            Action = FileFilterAction.AnyFile,
                            Include = filterCheckBox.Checked
                        });
                    }
                    else
                    {
                        this._fileFilters.Add(new FileFilter()
                        {
                            Key = filterCheckBox.Tag.ToString(),
                            Action = FileFilterAction.ExactFile,
                            Include = filterCheckBox.Checked
                        });
                    }
                }
            }
        }

        #endregion

        #region WizardPage2ResultFileTree event

        /// <summary>
        /// Rebuilds only when a filter box changed since the last build. The flag is cleared
        /// afterwards so later visits reuse the same tree.
        /// </summary>
        private void WizardPage2ResultFileTree_ShowFromNext(object sender, EventArgs e)
        {
            if (this._checkBoxChanged)
            {
                this.InitFileTreeByFileFilters();
            }
            this._checkBoxChanged = false;
        }

        /// <summary>
        /// The FileTree is bound to FilesTreeView once. Later calls reinitialize it in place from
        /// the project directory and the current filter list.
        /// </summary>
        private void InitFileTreeByFileFilters()
        {
            if (this._fileTree == null)
            {
                this._fileTree = new FileTree(this.FilesTreeView);
            }
            this._fileTree.Initialize(this.CurrentProjectDirectory, this._fileFilters);
        }
        
        #endregion

        #region WizardPage3DeployOptions event

        /// <summary>
        /// Goes up by one per tick. After 20 it wraps to 0, so the label cycles through 1 to 20
        /// dots and then none.
        /// </summary>
        private void ProgressTimer_Tick(object sender, EventArgs e)
        {
            this._progress++;
            if (this._progress > 20)
            {
                this._progress = 0;
            }
            this.UpdateProgress();
        }

        /// <summary>
        /// Keeps the two radio buttons opposite and enables only the panel of the chosen mode.
        /// Setting the other button fires its handler, which sets this one to the value it already
        /// holds, so the exchange stops after one round.
        /// </summary>
        private void DeployLocalRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.DeployRepositoryRadioButton.Checked = !this.DeployLocalRadioButton.Checked;
            this.LocalFilePanel.Enabled = this.DeployLocalRadioButton.Checked;
            this.AccountPanel.Enabled = !this.DeployLocalRadioButton.Checked;
            this.EnableNext();
        }

        private void UserNameTextBox_TextChanged(object sender, EventArgs e)
        {
            this.ResetAccount();
        }

        /// <summary>
        /// Clearing the login and both lists keeps Next disabled in repository mode until the user
        /// logs in again with the edited credentials.
        /// </summary>
        private void ResetAccount()
        {
            this._isLogOn = false;
            this.BundleCategoryComboBox.Items.Clear();
            this.ProjectComboBox.Items.Clear();
            this._categories = null;
            this._projects = null;
            this.EnableNext();
        }

        private void PasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            this.ResetAccount();
        }

        private BundleRepositoryBrowserService GetBundleRepositoryBrowserServiceClient()
        {
            return BundleRepositoryServiceUtility.BundleRepositoryServiceInstance;
        }

        /// <summary>
        /// Text is the base label plus one dot per _progress step: at _progress 3, the base text
        /// gets three dots. From another thread BeginInvoke is used, so the caller does not wait.
        /// Only a label whose page is currently shown is visible and gets updated.
        /// </summary>
        private void UpdateProgress()
        {
            InvokeDelegate d = new InvokeDelegate(() =>
                                                  {
                                                      string dots = string.Empty;
                                                      for (int i = 0; i < this._progress; i++)
                                                      {
                                                          dots += ".";
                                                      }
                                                      if (this.ProgressLabel.Visible)
                                                      {
                                                          this.ProgressLabel.Text = this._progressLabel + dots;
                                                      }
                                                      if (this.ProgressLabel2.Visible)
                                                      {
                                                          this.ProgressLabel2.Text = this._progressLabel + dots;
                                                      }
                                                  });
            if (this.InvokeRequired)
            {
                this.BeginInvoke(d);
            }
            else
            {
                d();
            }
        }

        /// <summary>
        /// Resets the dot count and shows the new base text without dots. Invoke is synchronous, so
        /// a worker calling this has the new base text in place before it continues, and the next
        /// tick adds dots to that text.
        /// </summary>
        private void SetProgressLabel(string text)
        {
            this._progress = 0;
            InvokeDelegate d = new InvokeDelegate(() =>
                                                  {
                                                      this._progressLabel = text;
                                                      if (this.ProgressLabel.Visible)
                                                      {
                                                          this.ProgressLabel.Text = text;
                                                      }
                                                      if (this.ProgressLabel2.Visible)
                                                      {
                                                          this.ProgressLabel2.Text = text;
                                                      }
                                                  });
            if (this.InvokeRequired)
            {
                this.Invoke(d);
            }
            else
            {
                d();
            }
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            // Both values are trimmed and must be non-empty. Otherwise a message is shown and
            // nothing else changes.
            string userName = this.UserNameTextBox.Text.Trim();
            string password = this.PasswordTextBox.Text.Trim();
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                MessageBox.Show(Resources.WIZARD_USERNAME_PASSWORD_NOTNULL);
                return;
            }
            this.ProjectComboBox.Items.Clear();
            this.BundleCategoryComboBox.Items.Clear();

            // The whole options panel is disabled while the worker runs, so mode and credentials
            // cannot change under it. The UI delegate at the end enables it again.
            this.DeployOptionsPanel.Enabled = false;
            this.SetProgressLabel(Resources.WIZARD_LOGGING_IN_WAIT);
            this.ProgressTimer.Enabled = true;
            this.ProgressTimer.Start();

            Thread t = new Thread(new ThreadStart(() =>
                                                  {
                                                      // Gives the worker the installed UI culture, so the
                                                      // resource strings it reads match the rest of the
                                                      // wizard.
                                                      Thread.CurrentThread.CurrentUICulture = Utility.GetInstalledCultureInfo();
                                                      try
                                                      {
                                                          var proxyClient = this.GetBundleRepositoryBrowserServiceClient();

                                                          // Projects are fetched before categories. If either
                                                          // call throws, _isLogOn stays false and the failure
                                                          // text is shown.
                                                          this._projects = new List<ProjectData>(proxyClient.GetMyProjects(userName, password));
                                                          this._categories = new List<BundleCategoryData>(proxyClient.GetMyCategories(userName, password));

                                                          this._isLogOn = true;
                                                          this.SetProgressLabel(Resources.WIZARD_LOGIN_SUCCESS);

                                                      }
                                                      catch (Exception)
                                                      {
                                                          this.SetProgressLabel(Resources.WIZARD_LOGIN_FAILED);
                                                          this._isLogOn = false;
                                                      }
                                                      // Stopped whether the login worked or not.
                                                      this.ProgressTimer.Stop();
                                                      // Runs on the UI thread. Selecting index 0 raises
                                                      // SelectedIndexChanged, which fills the category box
                                                      // for that project. With no projects, the
                                                      // empty-project message is shown, SelectedItem stays
                                                      // null and the category box stays empty.
                                                      InvokeDelegate d = new InvokeDelegate(() =>
                                                                                            {
                                                                                                this.DeployOptionsPanel.Enabled = true;
                                                                                                if (this._isLogOn)
                                                                                                {
                                                                                                    if (this._projects.Count == 0)
                                                                                                    {
                                                                                                        this.SetProgressLabel(Resources.WIZARD_EMPTY_PROJECT);
                                                                                                    }
                                                                                                    this._projects.ForEach(p => this.ProjectComboBox.Items.Add(p));
                                                                                                    this.ProjectComboBox.DisplayMember = "ProjectName";
                                                                                                    this.ProjectComboBox.ValueMember = "ProjectId";
                                                                                                    if (this.ProjectComboBox.Items.Count > 0)
                                                                                                    {
                                                                                                        this.ProjectComboBox.SelectedIndex = 0;
                                                                                                    }
                                                                                                    this.InitCategoryComboBox();
                                                                                                }
                                                                                                

                                                                                                this.EnableNext();
                                                                                            }
                                                                                            );
                                                      // Invoke blocks the worker until the controls are
                                                      // updated.
                                                      this.Invoke(d);
                                                  }));
            t.Start();
        }

        /// <summary>
        /// Lists only the categories whose ProjectId matches the selected project. It returns early
        /// before a login has filled both lists, and while no project is selected.
        /// </summary>
        private void InitCategoryComboBox()
        {
            if (this._categories == null || this._projects == null || this.ProjectComboBox.SelectedItem == null)
                return;

            // Example: with projects 5 and 7 and categories belonging to 5, 5 and 7, selecting
            // project 7 lists one category.
            var selectedCategories = this._categories.FindAll((c) =>
                                            {
                                                return c.ProjectId ==
                                                        (this.ProjectComboBox.SelectedItem as ProjectData).ProjectId;
                                            });
            if (selectedCategories.Count == 0)
            {
                // Shows the empty-category message in the progress label. EnableNext then keeps
                // Next disabled, as the category box stays empty.
                this.SetProgressLabel(Resources.WIZARD_EMTPY_CATEGORY);
            }
            // The box is cleared even when no category matches, so an old project's categories
            // never remain.
            this.BundleCategoryComboBox.Items.Clear();
            selectedCategories.ForEach(c => this.BundleCategoryComboBox.Items.Add(c));
            this.BundleCategoryComboBox.DisplayMember = "CategoryName";
            this.BundleCategoryComboBox.ValueMember = "CategoryId";
            if (this.BundleCategoryComboBox.Items.Count > 0)
            {
                this.BundleCategoryComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// After the categories are refilled, Next is rechecked, because repository mode needs a
        /// non-empty category box.
        /// </summary>
        private void ProjectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.InitCategoryComboBox();
            this.EnableNext();
        }

        #endregion

        #region DeployOptionPanel

        /// <summary>
        /// Counterpart of DeployLocalRadioButton_CheckedChanged. Choosing the repository enables
        /// the account panel and disables the local path panel.
        /// </summary>
        private void DeployRepositoryRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.DeployLocalRadioButton.Checked = !this.DeployRepositoryRadioButton.Checked;
            this.LocalFilePanel.Enabled = !this.DeployRepositoryRadioButton.Checked;
            this.AccountPanel.Enabled = this.DeployRepositoryRadioButton.Checked;
            this.EnableNext();
        }

        #endregion

        #region WizardPage3DeployOptions event
        
        /// <summary>
        /// Runs each time the page is entered with Next. Earlier edits are replaced by the project
        /// directory and "&lt;CurrentProjectName&gt;.zip".
        /// </summary>
        private void WizardPage3DeployOptions_ShowFromNext(object sender, EventArgs e)
        {
            this.LocalFileTextBox.Text = this.CurrentProjectDirectory;
            this.BundleFileNameTextBox.Text = this.CurrentProjectName + ".zip";
            this.EnableNext();
        }

        /// <summary>
        /// Next needs a file name and one of two things. Local mode needs an existing target
        /// directory. Repository mode needs a successful login with at least one project, and a
        /// category of the selected project.
        /// </summary>
        private void EnableNext()
        {
            this.DeployWizard.NextEnabled =
                !string.IsNullOrEmpty(this.BundleFileNameTextBox.Text) &&
                (this.DeployLocalRadioButton.Checked
                    ? Directory.Exists(this.LocalFileTextBox.Text)
                    : this._isLogOn && this._projects != null && this._projects.Count > 0 &&
                      this.BundleCategoryComboBox.Items.Count > 0);
        }

        /// <summary>
        /// The dialog starts at the project directory and may create folders. Only OK copies the
        /// chosen folder into the path box, and the using declaration disposes the dialog when the
        /// method ends.
        /// </summary>
        private void SelectFileButton_Click(object sender, EventArgs e)
        {
            using FolderBrowserDialog d = new FolderBrowserDialog();
            d.ShowNewFolderButton = true;
            d.SelectedPath = this.CurrentProjectDirectory;
            if (d.ShowDialog(this) == DialogResult.OK)
            {
                this.LocalFileTextBox.Text = d.SelectedPath;
            }
        }

        #endregion

        #region WizardPage4Summary event
        
        private void WizardPage4Summary_ShowFromNext(object sender, EventArgs e)
        {
            this.CollectSummaryInformationAndDeploy();
        }

        /// <summary>
        /// Runs on every forward entry to the summary page and starts a new deployment each time.
        /// </summary>
        private void CollectSummaryInformationAndDeploy()
        {
            // Back, Cancel and Next stay disabled until the worker ends. The worker then enables
            // all three, whatever the outcome.
            this.DeployWizard.BackEnabled = false;
            this.DeployWizard.CancelEnabled = false;
            this.DeployWizard.NextEnabled = false;

            // A fresh builder keeps a second run from appending a second copy of the summary.
            this._summary = new StringBuilder();
            // Values are copied here, on the UI thread, for the worker to use. The local path is
            // taken in both modes, because the zip is always written there and, in repository
            // mode, read back from there for upload.
            this._deployToRepository = this.DeployRepositoryRadioButton.Checked;
            this._deployToLocal = this.DeployLocalRadioButton.Checked;
            this._deployedBundleFileName = this.BundleFileNameTextBox.Text.Trim();
            this._deployedBundlePath = this.LocalFileTextBox.Text.Trim();
            this._autoIncrementBundleVersion = this.AutoIncrementVersionCheckBox.Checked;

            // Credentials, project and category are copied only in repository mode. In local mode
            // these fields keep whatever an earlier run left.
            if (this._deployToRepository)
            {
                this._userName = this.UserNameTextBox.Text.Trim();
                this._password = this.PasswordTextBox.Text.Trim();
                this._project = this.ProjectComboBox.SelectedItem as ProjectData;
                this._category = this.BundleCategoryComboBox.SelectedItem as BundleCategoryData;
            }

            // The summary is written before the worker starts, from the copied fields and the tree
            // built on the second page.
            this.ShowSummary();
            this.ProgressTimer.Start();

            this.SetProgressLabel(Resources.WIZARD_CREATE_PACKAG);
            Thread t = new Thread(new ThreadStart(() =>
                                                  {
                                                      Thread.CurrentThread.CurrentUICulture = Utility.GetInstalledCultureInfo();
                                                      // Upload runs only when the package was created. A
                                                      // failed package leaves its own message in the
                                                      // label.
                                                      if (this.GenerateDeployPackageFile())
                                                      {
                                                          if (this._deployToRepository)
                                                          {
                                                              this.SetProgressLabel(Resources.WIZARD_UPLOADING);
                                                              this.DeployToRepository();
                                                          }
                                                      }
                                                      // In local mode packaging has already stopped the
                                                      // timer. This call covers repository mode and failed
                                                      // packaging.
                                                      this.ProgressTimer.Stop();
                                                      try
                                                      {
                                                          GC.Collect();
                                                      }
                                                      catch
                                                      {
                                                      }
                                                      // Runs on the UI thread through Invoke and restores
                                                      // the three wizard buttons.
                                                      InvokeDelegate d = new InvokeDelegate(() =>
                                                                                            {
                                                                                                this.DeployWizard.BackEnabled = true;
                                                                                                this.DeployWizard.CancelEnabled = true;
                                                                                                this.DeployWizard.NextEnabled = true;
                                                                                            }
                                                                                            );
                                                      this.Invoke(d);
                                                  }));
            t.Start();
        }

        /// <summary>
        /// Writes "label : content" and a newline; with content "Demo.zip" that is "&lt;label&gt; :
        /// Demo.zip" on its own line.
        /// </summary>
        private void AppendSummary(string label, string content)
        {
            this._summary.Append(label + " : " + content);
            this.AppendEmptyLineSummary();
        }

        private void AppendEmptyLineSummary()
        {
            this._summary.Append(Environment.NewLine);
        }

        private void ShowSummary()
        {
            // Order: the options block, a blank line, the account block in repository mode only,
            // then the content heading followed by the FileTree text listing.
            this.AppendSummary(Resources.WIZARD_PUBLISH_OPTION, this._deployToLocal ? Resources.WIZARD_SAVE_TO_LOCAL : Resources.WIZARD_UPLOAD_TO_REPOSITORY);
            this.AppendSummary(Resources.WIZARD_FILENAME, this._deployedBundleFileName);
            this.AppendSummary(Resources.WIZARD_AUTO_INCREMENT_VERSION, this._autoIncrementBundleVersion ? Resources.WIZARD_YES : Resources.WIZARD_NO);
            this.AppendSummary(Resources.WIZARD_SAVE_LOCAL_PATH, this._deployedBundlePath);
            this.AppendEmptyLineSummary();
            if (this._deployToRepository)
            {
                this.AppendSummary(Resources.WIZARD_USERNAME, this._userName);
                // The password is always shown as sixteen asterisks, whatever its length.
                this.AppendSummary(Resources.WIZARD_PASSWORD, "****************");
                this.AppendSummary(Resources.WIZARD_PROJECT_NAME, this._project.ProjectName);
                this.AppendSummary(Resources.WIZARD_CATEGORY_NAME, this._category.CategoryName);
                this.AppendEmptyLineSummary();
            }

            this.AppendSummary(Resources.WIZARD_CONTENT, string.Empty);
            this._summary.Append(this._fileTree.ToText());
            this.ResultTextBox.Text = this._summary.ToString();
        }

        /// <summary>
        /// Returns the repository's result. It is -1 when the read or upload threw. A positive
        /// value is shown in the success message. SameVersionExists, SaveFailed and -102 map to the
        /// same-version, save-failed and compatibility messages.
        /// </summary>
        private int DeployToRepository()
        {
            int result = -1;
            try
            {
                // Reads back the zip that GenerateDeployPackageFile wrote, using the same folder
                // and name. A result that none of the branches below match leaves the uploading
                // message in the label.
                string zipFile = Path.Combine(this._deployedBundlePath, this._deployedBundleFileName);
                result = BundleRepositoryServiceUtility.UploadFile(File.ReadAllBytes(zipFile), this._userName,
                    this._deployedBundleFileName, this._category.CategoryId);
                if (result > 0)
                {
                    this.SetProgressLabel(string.Format(Resources.WIZARD_UPLOAD_SUCCESS, result));
                }
                else if (result == BundleRepositoryServiceUtility.SameVersionExists)
                {
                    this.SetProgressLabel(Resources.WIZARD_UPLOAD_FAILED_SAME_VERSION);
                }
                else if (result == BundleRepositoryServiceUtility.SaveFailed)
                {
                    this.SetProgressLabel(Resources.WIZARD_UPLOAD_FAILED_SAVE_FAILED);
                }
                else if (result == -102)
                {
                    this.SetProgressLabel(Resources.WIZARD_UPLOAD_FAILED_FOR_COMPATIBILITY);
                }
            }
            catch (Exception)
            {
                this.SetProgressLabel(Resources.WIZARD_UPLOAD_FAILED_BAD_CONNECTION);
            }

            return result;
        }

        /// <summary>
        /// 生成插件包
        /// </summary>
        private bool GenerateDeployPackageFile()
        {

            // The manifest is looked for in the tree's root folder, not in the output folder.
            // Without it no package is written and false is returned.
            string manifestFile = Path.Combine(this._fileTree.RootPath, "Manifest.xml");
            if (!File.Exists(manifestFile))
            {
                this.SetProgressLabel(Resources.WIZARD_PACKAGE_FAILED);
                return false;
            }
            if (this._autoIncrementBundleVersion)
            {
                //here up version
                try
                {
                    this.SetProgressLabel(Resources.WIZARD_INCREASE_VERSION);
                    XmlDocument doc = new XmlDocument();
                    doc.Load(manifestFile);
                    XmlElement manifest = doc.DocumentElement;
                    Version version = new Version(1, 0, 0, 0);
                    XmlAttribute att = manifest.Attributes["Version"];
                    if (att != null)
                    {
                        // Missing parts are -1 and count as 0: "3.0" becomes 3.0.0.1 and "1.2.3"
                        // becomes 1.2.3.1.
                        version = new Version(att.Value);
                    }
                    manifest.SetAttribute("Version", new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0) + 1).ToString());
                    doc.Save(manifestFile);
                    Thread.Sleep(1000);
                }
                catch
                {
                    this.SetProgressLabel(Resources.WIZARD_INCREASE_FAILED);
                    return false;
                }
            }
            try
            {
                this.SetProgressLabel(Resources.WIZARD_CREATE_PACKAG);
                // The zip goes to the output folder under the chosen name. Any exception here is
                // reported with the package-failed text and returns false, so no upload follows.
                this._fileTree.ZipBundle(Path.Combine(this._deployedBundlePath, this._deployedBundleFileName));
                if (!this._deployToRepository)
                {
                    //when upload to repository stop timer outside
                    this.ProgressTimer.Stop();
                }
                this.SetProgressLabel(Resources.WIZARD_CREATE_PACKAGE_SUCCESS);
                return true;
            }
            catch (Exception)
            {
                this.SetProgressLabel(Resources.WIZARD_CREATE_PACKAGE_FAILED);
                return false;
            }
        }

        #endregion

        #region link event handlers

        /// <summary>
        /// Each link opens its repository page through Process.Start with the address held in
        /// BundleRepositoryUrls.
        /// </summary>
        private void RegisterLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(BundleRepositoryUrls.iOpenWorksRegisterUrl);
        }

        private void MyProjectsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(BundleRepositoryUrls.iOpenWorksMyProjectsUrl);
        }

        private void iOpenWorksLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(BundleRepositoryUrls.iOpenWorksHomeUrl);
        }

        #endregion
    }
}
