/*
 * Tests of the app centre's WinForms screens inside a bundle runtime started by the Plugins
 * helper. Each test shows the shell's form, selects a menu node in the navigation tree, then finds
 * controls by type and text and clicks buttons as a user would. The bundle management tests follow
 * one bundle through its states. They check the grid row, the message box text and which of the
 * start, stop and uninstall buttons are enabled, and that an uninstall only takes full effect
 * after the runtime is stopped and started again. One test runs the launcher under mono and drives
 * its window with xdotool. Another fills a folder repository and installs from it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenviNor.iOpenWorks.BundleRepository;
using RenviNor.OSGi;
using RenviNor.OSGi.Framework;
using RenviNor.WinFormAppCenterPlugin;
using RenviNor.WinFormShellPlugin;
using Xunit;

namespace RenviNor.Tests
{
    public class AppCenterTests
    {
        /// <summary>
        /// Bundle names passed to Plugins.Start and Plugins.Create; every runtime here needs both,
        /// so the form and its screens exist.
        /// </summary>
        private const string Shell = "RenviNor.WinFormShellPlugin";
        private const string AppCenter = "RenviNor.WinFormAppCenterPlugin";

        /// <summary>Shows the shell's window and the screen of one of the app centre's menus, as the user opens it.</summary>
        private static T OpenScreen<T>(BundleRuntime runtime, string menu) where T : Control
        {
            Form form = runtime.GetFirstOrDefaultService<Form>();
            form.Show();
            // Single throws unless exactly one navigation tree has this text on its first node, so
            // a second matching tree fails the test here rather than later.
            NavigateBarTreeView tree = Plugins.FindControls<NavigateBarTreeView>(form).Single(t => t.Nodes[0].Text == "插件管理");
            // Selecting the node is what brings the screen up, so the lookup of T below only comes
            // after this assignment.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == menu);
            return Plugins.FindControls<T>(form).Single();
        }

        private static DataGridView Grid(Control screen)
        {
            return Plugins.FindControls<DataGridView>(screen).Single();
        }

        private static Button Button(Control screen, string text)
        {
            return Plugins.FindControls<Button>(screen).Single(b => b.Text == text);
        }

        /// <summary>Selects a bundle's row: the message line and the buttons follow it.</summary>
        private static DataGridViewRow Select(Control screen, string symbolicName)
        {
            // Rows are matched on the symbolic name column; two rows with the same symbolic name
            // make Single throw.
            DataGridViewRow row = Grid(screen).Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["symbolicNameDataGridViewTextBoxColumn"].Value == symbolicName);
            // Moving the current cell is the user's selection, which the screen follows with its
            // message text and button states; the row is returned so callers can read its cells.
            Grid(screen).CurrentCell = row.Cells["nameDataGridViewTextBoxColumn"];
            return row;
        }

        private static bool[] Enabled(Control screen)
        {
            // The order is start, stop, uninstall, so { false, true, true } means only stop and
            // uninstall can be clicked.
            return new[] { "启动插件(&S)", "停止插件(&P)", "卸载插件(&U)" }.Select(t => Button(screen, t).Enabled).ToArray();
        }

        [Fact]
        public void A1_TheBundleListShowsEveryBundleWithItsStateAndTheSelectedOnesMessage()
        {
            BundleRuntime runtime = Plugins.Start(Shell, AppCenter, "Sample");
            BundleManagementUserControl screen = OpenScreen<BundleManagementUserControl>(runtime, "插件管理");

            DataGridViewRow row = Select(screen, "Sample");
            // Three rows: the shell, the app centre and Sample.
            Assert.Equal(3, Grid(screen).Rows.Count);
            // Skip(1) drops the first column; the rest are name, symbolic name, version, state and
            // the state's display text.
            Assert.Equal(new object[] { "Sample", "Sample", new Version(1, 0, 0, 0), BundleState.Active, "已启动" }, row.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value));
            // The message lines are joined with a bare \n, not Environment.NewLine.
            Assert.Equal("<系统状态>：Sample\n<系统状态>：已启动\n是否可启动：否\n是否可停止：是\n是否可卸载：是", Plugins.FindControls<TextBox>(screen).Single().Text);
            Assert.Equal(new[] { false, true, true }, Enabled(screen));
        }

        [Fact]
        public void A2_StartStopAndUninstallActOnTheSelectedBundleAndTheListFollows()
        {
            BundleRuntime runtime = Plugins.Start(Shell, AppCenter, "Sample");
            BundleManagementUserControl screen = OpenScreen<BundleManagementUserControl>(runtime, "插件管理");
            IBundle sample = runtime.GetBundleBySymbolicName("Sample");

            Select(screen, "Sample");
            Button(screen, "停止插件(&P)").PerformClick();
            Assert.Equal(BundleState.Resolved, sample.State);
            // The row is selected again after each click because the grid is reloaded and old row
            // objects can't be relied on; the state column then shows the Resolved state's text.
            Assert.Equal("已分析", Select(screen, "Sample").Cells["StateColumn"].Value);

            Button(screen, "启动插件(&S)").PerformClick();
            Assert.Equal("已启动", Select(screen, "Sample").Cells["StateColumn"].Value);

            // MessageBoxes runs the click and gives back the text of each message box shown
            // meanwhile; an uninstall shows exactly one, asking for a restart.
            List<string> warnings = Plugins.MessageBoxes(() => Button(screen, "卸载插件(&U)").PerformClick());
            Assert.Equal(new[] { "系统需要重启，原因：插件管理操作。" }, warnings);
            Assert.Equal("已卸载", Select(screen, "Sample").Cells["StateColumn"].Value);

            Button(screen, "刷新(&F)").PerformClick();
            // After Refresh the uninstalled bundle is still one of the three rows; it only
            // disappears on restart.
            Assert.Equal(3, Grid(screen).Rows.Count);
            // The form is closed before the runtime stops so the shell isn't left with a live
            // window.
            runtime.GetFirstOrDefaultService<Form>().Close();
            runtime.Stop();

            // After a restart the uninstalled bundle is gone.
            BundleRuntime restarted = Plugins.Start(runtime.PluginsPath);
            Assert.Null(restarted.GetBundleBySymbolicName("Sample"));
            Assert.False(Directory.Exists(Path.Combine(runtime.PluginsPath, "Sample")));
        }

        [Fact]
        public void ButtonsAndStateTextFollowEachState()
        {
            // Create gives a plugins folder with these bundles but doesn't start it, so a broken
            // bundle can be added first.
            string plugins = Plugins.Create(Shell, AppCenter, "Sample");
            // A bundle whose mandatory dependency is missing stays installed.
            Directory.CreateDirectory(Path.Combine(plugins, "Broken"));
            File.WriteAllText(Path.Combine(plugins, "Broken", "Manifest.xml"), "<Bundle xmlns=\"urn:uiosp-bundle-manifest-2.0\" Name=\"Broken\" SymbolicName=\"Broken\" Version=\"1.0.0.0\"><Runtime><Dependency BundleSymbolicName=\"Missing\" /></Runtime></Bundle>");
            BundleRuntime runtime = Plugins.Start(plugins);
            BundleManagementUserControl screen = OpenScreen<BundleManagementUserControl>(runtime, "插件管理");

            Assert.Equal("已安装", Select(screen, "Broken").Cells["StateColumn"].Value);
            // An Installed bundle can't be started or stopped here, only uninstalled.
            Assert.Equal(new[] { false, false, true }, Enabled(screen));

            Select(screen, "Sample");
            Assert.Equal(new[] { false, true, true }, Enabled(screen));
            Button(screen, "停止插件(&P)").PerformClick();
            Assert.Equal("已分析", Select(screen, "Sample").Cells["StateColumn"].Value);
            // Once stopped (Resolved), start and uninstall are enabled and stop is not.
            Assert.Equal(new[] { true, false, true }, Enabled(screen));

            Plugins.MessageBoxes(() => Button(screen, "卸载插件(&U)").PerformClick());
            Assert.Equal("已卸载", Select(screen, "Sample").Cells["StateColumn"].Value);
            // An uninstalled bundle allows none of the three actions.
            Assert.Equal(new[] { false, false, false }, Enabled(screen));
            ((Form)screen.TopLevelControl).Close();
        }

        [Fact]
        public void A3_RestartStartsTheProgramAgainWithItsArguments()
        {
            string plugins = Plugins.Create(Shell, AppCenter);
            string launcher = Path.Combine(Plugins.BaseDirectory, "RenviNor.Launcher.exe");
            // Window ids that exist before the launch are recorded so the new window is found by
            // difference.
            string[] windowsBefore = Run("xdotool", "search --name RenviNor").Split('\n');
            // The launcher gets the plugins folder as its argument; the restarted process must
            // carry the same arguments.
            Process first = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\"", launcher, plugins)) { UseShellExecute = false });
            try
            {
                // The bundle management screen opens first; Alt+B is its Restart button.
                string window = null;
                // Polls up to 100 times at 200 ms, about 20 seconds, until a new window with the
                // name appears.
                for (int i = 0; i < 100 && string.IsNullOrEmpty(window); i++)
                {
                    Thread.Sleep(200);
                    window = Run("xdotool", "search --name RenviNor").Split('\n').Except(windowsBefore).FirstOrDefault();
                }
                // The extra second lets the window finish loading before the key is sent.
                Thread.Sleep(1000);
                Run("xdotool", "key --window " + window + " alt+b");
                Assert.True(first.WaitForExit(20000));
                // pgrep -af lists full command lines; the plugins folder name is unique to this
                // test, so a line holding both it and the launcher path is the restarted program.
                Assert.Contains(launcher, Run("pgrep", "-af " + Path.GetFileName(plugins)));
            }
            finally
            {
                // Kills whatever process still carries the folder name, the restarted one
                // included, even if an assertion failed.
                Run("pkill", "-f " + Path.GetFileName(plugins));
            }
        }

        private static string Run(string fileName, string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a child that fills the pipe can't
            // block both sides.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // Trim drops the trailing newline, so Split('\n') doesn't yield an empty window id.
            return output.Trim();
        }

        [Fact]
        public void A4_TheTickedBundlesOfTheRepositoryAreInstalledWithProgress()
        {
            string repository = Plugins.Create();
            Directory.CreateDirectory(repository);
            // The repository folder is set before any repository call, so the upload below and the
            // screen both use this folder.
            Environment.SetEnvironmentVariable("RENVINOR_BUNDLE_REPOSITORY", repository);
            // One account with one project and category 7, the category the upload names below.
            File.WriteAllText(Path.Combine(repository, "accounts.xml"), "<Repository><Account UserName=\"demo\" Password=\"pw\"><Project ProjectId=\"1\" ProjectName=\"Demo\"><Category CategoryId=\"7\" CategoryName=\"Tools\" /></Project></Account></Repository>");
            string zip = Path.Combine(repository, "Sample.zip");
            ZipFile.CreateFromDirectory(Path.Combine(Plugins.BaseDirectory, "plugins", "Sample"), zip);
            // The upload into category 7 must answer 1, the first id the repository gives.
            Assert.Equal(1, BundleRepositoryServiceUtility.UploadFile(File.ReadAllBytes(zip), "demo", "Sample.zip", 7));
            // The local zip is deleted so the only copy of Sample is the one in the repository.
            File.Delete(zip);

            BundleRuntime runtime = Plugins.Start(Shell, AppCenter);
            BundleRepositoryUserControl screen = OpenScreen<BundleRepositoryUserControl>(runtime, "插件仓库");
            // One bundle listed, none of them downloaded yet.
            Assert.Equal("装载完毕，插件共计 1 个,其中已经下载 0 个", Plugins.FindControls<TextBox>(screen).Single().Text);
            Assert.Equal("Sample", Grid(screen).Rows[0].Cells[2].Value);

            // Install with nothing ticked refuses with one message box and opens no installation
            // form.
            Assert.Equal(new[] { "未选中任何的插件文件" }, Plugins.MessageBoxes(() => Button(screen, "安装插件(&I)").PerformClick()));

            // Column 0 is the tick box of the row.
            Grid(screen).Rows[0].Cells[0].Value = true;
            Button(screen, "安装插件(&I)").PerformClick();
            BundleInstallationForm installation = Application.OpenForms.OfType<BundleInstallationForm>().Single();
            // A second click while the installation runs is refused with a busy message.
            Assert.Equal(new[] { "系统繁忙，正在安装插件，请稍后重试。" }, Plugins.MessageBoxes(() => Button(screen, "安装插件(&I)").PerformClick()));
            // Pumps messages for up to 2400 × 50 ms, two minutes, until the installation form's
            // title shows the restart text.
            for (int i = 0; i < 2400 && installation.Text != "需要重启系统"; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Newlines are normalised to \r\n so the check holds on Mono, whose text boxes may use
            // \n.
            Assert.EndsWith("系统需要重启，原因：插件管理操作。\r\n", Plugins.FindControls<TextBox>(installation).Single().Text.Replace(Environment.NewLine, "\r\n"));
            Assert.Equal(100, Plugins.FindControls<ProgressBar>(installation).Single().Value);
            installation.Close();
            runtime.GetFirstOrDefaultService<Form>().Close();
            runtime.Stop();

            // After the restart the new bundle is listed.
            BundleRuntime restarted = Plugins.Start(runtime.PluginsPath);
            Assert.Equal(BundleState.Active, restarted.GetBundleBySymbolicName("Sample").State);
        }
    }
}
