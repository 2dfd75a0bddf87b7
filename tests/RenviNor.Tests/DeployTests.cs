/*
 * Tests of the Visual Studio Deploy Bundle command and of the deploy wizard it opens. The
 * constructor builds a small bundle project and an output folder; xUnit makes a new instance per
 * test, so each test gets its own folders. Helpers move the wizard from page to page with its Next
 * button and wait for Finish to come back after the summary page deploys. The archive's entries
 * are then read back. The command is driven through a DTE mocked with Moq. The repository test
 * logs in through the wizard against accounts written to a folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.IO.Compression;
using System.Linq;

using System.Windows.Forms;
using EnvDTE;
using EnvDTE80;
using Moq;
using RenviNor.iOpenWorks.BundleRepository;
using RenviNor.ManifestEditor.Commands;
using RenviNor.ManifestEditor.ToolWindows;
using Xunit;

namespace RenviNor.Tests
{
    public class DeployTests
    {
        /// <summary>
        /// Fresh paths per instance; the constructor creates them and fills the project.
        /// </summary>
        private readonly string _project = Plugins.Create();
        private readonly string _output = Plugins.Create();

        public DeployTests()
        {
            // A bundle project: its manifest, sources, a library, build output and an empty folder.
            foreach (string file in new[] { "Manifest.xml", "Demo.cs", "Demo.csproj", "lib/Demo.dll", "lib/Demo.pdb", "obj/Demo.dll", "docs/readme.txt", "docs/api/index.cs" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(this._project, file)));
                // Every file but the manifest holds its own relative path as content; the
                // manifest's version is 1.0.0.7.
                File.WriteAllText(Path.Combine(this._project, file), file == "Manifest.xml"
                    ? "<Bundle xmlns=\"urn:uiosp-bundle-manifest-2.0\" Name=\"Demo\" SymbolicName=\"Demo\" Version=\"1.0.0.7\" />"
                    : file);
            }
            // An empty folder, kept for the EmptyFolder filter.
            Directory.CreateDirectory(Path.Combine(this._project, "empty"));
            Directory.CreateDirectory(this._output);
        }

        private static Button WizardButton(Control wizard, string text)
        {
            return Plugins.FindControls<Button>(wizard).Single(b => b.Text == text);
        }

        /// <summary>Opens the wizard on the project and goes with Next to its options page.</summary>
        private DeployBundleWizard OpenOnOptions()
        {
            DeployBundleWizard wizard = new DeployBundleWizard(this._project, "Demo");
            wizard.Show();
            // The first Next leads to the files tree, the second to the options page.
            WizardButton(wizard, "Next >").PerformClick();
            WizardButton(wizard, "Next >").PerformClick();
            return wizard;
        }

        /// <summary>Goes to the summary page, which deploys, and waits until the buttons come back.</summary>
        private static string Deploy(DeployBundleWizard wizard)
        {
            // Entering the summary page starts the deployment.
            WizardButton(wizard, "Next >").PerformClick();
            Button finish = WizardButton(wizard, "Finish");
            // i == 0 forces at least one pass of message pumping before Finish is checked; then up
            // to 30 × 100 ms, three seconds, for it to be enabled again.
            for (int i = 0; i < 30 && (i == 0 || !finish.Enabled); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(finish.Enabled);
            // ProgressLabel2 holds the deployment's result line.
            return Plugins.Find<Label>(wizard, "ProgressLabel2").Text;
        }

        private static string[] Entries(string zip)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                // Ordinal sorting gives a stable order to compare against; folders appear as their
                // own entries ending in '/'.
                return archive.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
            }
        }

        [Fact]
        public void M11_DeployBundleBuildsTheProjectAndShowsTheErrorsOrOpensTheWizardOnItsFolder()
        {
            // DefaultValue.Mock makes every unset member chain return a mock, so
            // Solution.SolutionBuild below is a mock that Mock.Get can set up.
            Mock<DTE> dte = new Mock<DTE> { DefaultValue = DefaultValue.Mock };
            Mock<DTE2> dte2 = dte.As<DTE2>();
            dte.Setup(d => d.SelectedItems.Item(1).Project.FullName).Returns(Path.Combine(this._project, "Demo.csproj"));
            dte.Setup(d => d.SelectedItems.Item(1).Project.Name).Returns("Demo");
            SolutionBuild build = dte.Object.Solution.SolutionBuild;
            // LastBuildInfo 1 is taken as one failed project: the command must build, then show
            // the error list instead of the wizard.
            Mock.Get(build).Setup(b => b.LastBuildInfo).Returns(1);
            DeployBundleCommand command = new DeployBundleCommand(new CommandID(Guid.NewGuid(), DeployBundleCommand.cmdidDeployBundleCommand), "Deploy Bundle", dte.Object);

            command.Invoke();
            // The project is built with the wait-for-finish argument true, so LastBuildInfo is
            // read after the build ends.
            Mock.Get(build).Verify(b => b.BuildProject(It.IsAny<string>(), It.IsAny<string>(), true));
            Mock.Get(dte2.Object.ToolWindows.ErrorList.Parent).Verify(w => w.Activate());

            // With no failed project the command opens the wizard.
            Mock.Get(build).Setup(b => b.LastBuildInfo).Returns(0);
            string folder = null;
            bool stayedOpen = false;
            // The first handler reads the wizard's project folder and cancels; the second marks
            // and closes a wizard that stayed open, and is expected not to run.
            Plugins.Answer<DeployBundleWizard>(command.Invoke, wizard =>
            {
                folder = Plugins.FindControls<DeployBundleWizardUserControl>(wizard).Single().CurrentProjectDirectory;
                WizardButton(wizard, "Cancel").PerformClick();
            }, wizard =>
            {
                stayedOpen = true;
                wizard.Close();
            });
            // The wizard is opened on the project file's folder.
            Assert.Equal(this._project, folder);
            Assert.False(stayedOpen);
        }

        [Fact]
        public void M12_DeployingToAFolderZipsExactlyTheTickedEntriesAndRaisesTheVersion()
        {
            File.WriteAllText(Path.Combine(this._project, "Manifest.xml"), "<Bundle xmlns=\"urn:uiosp-bundle-manifest-2.0\" Name=\"Demo\" SymbolicName=\"Demo\" Version=\"3.0\" />");
            DeployBundleWizard wizard = new DeployBundleWizard(this._project, "Demo");
            wizard.Show();
            // Text files are included only with this option, so readme.txt can be packed.
            Plugins.Find<CheckBox>(wizard, "IncludeTxtCheckBox").Checked = true;
            WizardButton(wizard, "Next >").PerformClick();
            TreeView tree = Plugins.Find<TreeView>(wizard, "FilesTreeView");
            // Unticking lib/Demo.dll in the tree keeps it out of the archive.
            tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "lib").Nodes.Cast<TreeNode>().Single(n => n.Text == "Demo.dll").Checked = false;
            WizardButton(wizard, "Next >").PerformClick();
            Plugins.Find<TextBox>(wizard, "LocalFileTextBox").Text = this._output;

            Assert.Equal("The bundle package is created.", Deploy(wizard));
            // Only the manifest and the ticked text file remain; lib is left without any entry, so
            // no lib/ folder entry is written either.
            Assert.Equal(new[] { "Manifest.xml", "docs/", "docs/readme.txt" }, Entries(Path.Combine(this._output, "Demo.zip")));
            Assert.Contains("Version=\"3.0.0.1\"", File.ReadAllText(Path.Combine(this._project, "Manifest.xml")));

            WizardButton(wizard, "Finish").PerformClick();
            // Finish either disposes or hides the wizard.
            Assert.True(wizard.IsDisposed || !wizard.Visible);
        }

        [Fact]
        public void AFolderWithoutManifestIsNotPackaged()
        {
            File.Delete(Path.Combine(this._project, "Manifest.xml"));
            DeployBundleWizard wizard = this.OpenOnOptions();
            Plugins.Find<TextBox>(wizard, "LocalFileTextBox").Text = this._output;

            // Without a manifest the summary reports it and no zip is written.
            Assert.Equal("There is no Manifest.xml at the project's root: nothing is packaged.", Deploy(wizard));
            Assert.False(File.Exists(Path.Combine(this._output, "Demo.zip")));
            wizard.Dispose();
        }

        [Fact]
        public void FiltersExcludeAFolderWithItsSubtreePruneEmptyFoldersAndTheFirstMatchWins()
        {
            // A FileTree over a bare TreeView, used without the wizard.
            FileTree tree = new FileTree(new TreeView());
            // Per file the first matching filter decides: index.cs is kept ahead of *.cs, and the
            // excluding *.txt comes before the including one, so readme.txt is dropped.
            tree.Initialize(this._project, new List<FileFilter>
            {
                new FileFilter { Key = "obj", Action = FileFilterAction.Folder, Include = false },
                new FileFilter { Key = "index.cs", Action = FileFilterAction.ExactFile, Include = true },
                new FileFilter { Key = "*.cs", Action = FileFilterAction.AnyFile, Include = false },
                new FileFilter { Key = "*.txt", Action = FileFilterAction.AnyFile, Include = false },
                new FileFilter { Key = "*.txt", Action = FileFilterAction.AnyFile, Include = true },
                new FileFilter { Key = string.Empty, Action = FileFilterAction.EmptyFolder, Include = false },
            });
            string zip = Path.Combine(this._output, "filtered.zip");
            tree.ZipBundle(zip);

            // docs/ stays because docs/api still holds index.cs; obj and its dll go with the
            // folder, Demo.cs and readme.txt are dropped, and the empty folder is pruned.
            Assert.Equal(new[] { "Demo.csproj", "Manifest.xml", "docs/", "docs/api/", "docs/api/index.cs", "lib/", "lib/Demo.dll", "lib/Demo.pdb" }, Entries(zip));
        }

        /// <summary>Logs in on the options page and waits for the answer; gives the progress line.</summary>
        private static string LogIn(DeployBundleWizard wizard, string userName, string password)
        {
            Plugins.Find<TextBox>(wizard, "UserNameTextBox").Text = userName;
            Plugins.Find<TextBox>(wizard, "PasswordTextBox").Text = password;
            // The options are disabled while the login runs, and enabled again once its lists are in.
            Control options = Plugins.Find<Control>(wizard, "DeployOptionsPanel");
            Plugins.Find<Button>(wizard, "LoginButton").PerformClick();
            // Waits up to 50 × 100 ms, five seconds, for the options panel to be enabled again.
            for (int i = 0; i < 50 && !options.Enabled; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            // Trailing dots of the progress line are dropped so the messages compare without them.
            return Plugins.Find<Label>(wizard, "ProgressLabel").Text.TrimEnd('.');
        }

        [Fact]
        public void M13_DeployingToTheRepositoryLogsInUploadsToTheChosenCategoryAndRefusesTheSameVersion()
        {
            string repository = Plugins.Create();
            Directory.CreateDirectory(repository);
            Environment.SetEnvironmentVariable("RENVINOR_BUNDLE_REPOSITORY", repository);
            // demo has three projects, the third without categories; carl has none.
            File.WriteAllText(Path.Combine(repository, "accounts.xml"), "<Repository><Account UserName=\"demo\" Password=\"pw\">"
                + "<Project ProjectId=\"1\" ProjectName=\"First\"><Category CategoryId=\"11\" CategoryName=\"Tools\" /></Project>"
                + "<Project ProjectId=\"2\" ProjectName=\"Second\"><Category CategoryId=\"21\" CategoryName=\"Games\" /><Category CategoryId=\"22\" CategoryName=\"Office\" /></Project>"
                + "<Project ProjectId=\"3\" ProjectName=\"Third\" /></Account><Account UserName=\"carl\" Password=\"pw\" /></Repository>");
            DeployBundleWizard wizard = this.OpenOnOptions();
            Plugins.Find<RadioButton>(wizard, "DeployRepositoryRadioButton").Checked = true;
            Plugins.Find<CheckBox>(wizard, "AutoIncrementVersionCheckBox").Checked = false;
            Plugins.Find<TextBox>(wizard, "LocalFileTextBox").Text = this._output;

            Plugins.Find<TextBox>(wizard, "UserNameTextBox").Text = "demo";
            // With an empty password the login is refused by a message box before any request.
            Assert.Equal(new[] { "Enter the user name and the password." }, Plugins.MessageBoxes(Plugins.Find<Button>(wizard, "LoginButton").PerformClick));
            Assert.Equal("Login failed", LogIn(wizard, "demo", "wrong"));
            // Next stays disabled after every failed or empty login.
            Assert.False(WizardButton(wizard, "Next >").Enabled);
            Assert.Equal("The account has no project yet", LogIn(wizard, "carl", "pw"));
            Assert.False(WizardButton(wizard, "Next >").Enabled);

            Assert.Equal("Logged in", LogIn(wizard, "demo", "pw"));
            ComboBox projects = Plugins.Find<ComboBox>(wizard, "ProjectComboBox");
            ComboBox categories = Plugins.Find<ComboBox>(wizard, "BundleCategoryComboBox");
            Assert.Equal(new[] { "First", "Second", "Third" }, projects.Items.Cast<RenviNor.iOpenWorks.BundleRepository.OpenAPI.ProjectData>().Select(p => p.ProjectName));
            // The third project has no categories, so nothing can be uploaded to it.
            projects.SelectedIndex = 2;
            Assert.False(WizardButton(wizard, "Next >").Enabled);
            projects.SelectedIndex = 1;
            Assert.Equal(new[] { "Games", "Office" }, categories.Items.Cast<RenviNor.iOpenWorks.BundleRepository.OpenAPI.BundleCategoryData>().Select(c => c.CategoryName));
            // Index 1 of the second project's categories is Office, id 22.
            categories.SelectedIndex = 1;

            Assert.Equal("Uploaded: the bundle's id is 1", Deploy(wizard).TrimEnd('.'));
            // The repository keeps the upload in the category's folder, named with the bundle's id
            // and the zip name.
            Assert.True(File.Exists(Path.Combine(repository, "22", "1_Demo.zip")));
            Assert.Equal("Demo", BundleRepositoryServiceUtility.BundleRepositoryServiceInstance.GetBundles().Single().SymbolicName);

            // Back returns to the options page, so Deploy's Next uploads the same version again.
            WizardButton(wizard, "< Back").PerformClick();
            Assert.Equal("Upload failed: this version of the bundle is in the repository already", Deploy(wizard).TrimEnd('.'));
            wizard.Dispose();
        }
    }
}
