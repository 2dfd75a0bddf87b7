/*
 * Starts the shell bundle together with a Sample bundle through the Plugins helpers and checks
 * what the shell builds from it: the main form published as a Form service, the nested menu tree
 * and its icons, the control shown for a selected menu, and how stopping the runtime and closing
 * the window end each other. Each test gets a fresh plugins folder, but ShellActivator's static
 * MainForm and Context are shared between runs, and the tests run one at a time because test
 * parallelization is disabled for the assembly.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenviNor.OSGi;
using RenviNor.OSGi.Framework;
using RenviNor.OSGi.Utility;
using RenviNor.WinFormShellPlugin;
using Xunit;
using ShellActivator = RenviNor.WinFormShellPlugin.Activator;

namespace RenviNor.Tests
{
    public class ShellTests
    {
        /// <summary>
        /// Single throws unless the form's control tree holds exactly one NavigateBarTreeView, so a
        /// duplicate or missing tree fails the test here.
        /// </summary>
        private static NavigateBarTreeView SampleTree(Form form)
        {
            return Plugins.FindControls<NavigateBarTreeView>(form).Single();
        }

        [Fact]
        public void S1_StartRegistersTheMainFormWithTheContributedApplications()
        {
            BundleRuntime runtime = Plugins.Start("RenviNor.WinFormShellPlugin", "Sample");
            Form form = runtime.GetFirstOrDefaultService<Form>();

            Assert.IsType<OutlookStyleMainForm>(form);
            Assert.Same(ShellActivator.MainForm, form);
            Assert.Equal(BundleState.Active, runtime.GetBundleBySymbolicName("RenviNor.WinFormShellPlugin").State);
            Assert.Contains(Plugins.FindControls<Button>(form), b => b.Text == "Sample application");
            Assert.Equal(new[] { "Calendar", "Second" }, SampleTree(form).Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void MenusNestAndAMissingIconIsOnlyLogged()
        {
            // Deleting the log first means the later Contains check can only match text written by
            // this test's start.
            File.Delete(FileLogUtility.LogFile);
            Form form = Plugins.Start("RenviNor.WinFormShellPlugin", "Sample").GetFirstOrDefaultService<Form>();
            NavigateBarTreeView tree = SampleTree(form);

            TreeNode calendar = tree.Nodes[0];
            TreeNode nested = calendar.Nodes.Cast<TreeNode>().Single();
            TreeNode deeper = nested.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Deeper", deeper.Text);
            // Mapping the node to its menu and back must give the same node instance.
            Assert.Same(deeper, tree.GetNodeByMenu(tree.GetMenu(deeper)));

            Assert.True(calendar.ImageIndex >= 0);
            Assert.True(deeper.ImageIndex >= 0);
            Assert.NotEqual(calendar.ImageIndex, deeper.ImageIndex);
            // The middle node has no image because its icon file is missing; the test expects only
            // a log entry for it, with no exception.
            Assert.True(nested.ImageIndex < 0);
            Assert.Contains("failed to load resource 'missing.png' from bundle 'Sample'", File.ReadAllText(FileLogUtility.LogFile));
        }

        [Fact]
        public void S2_SelectingAMenuShowsItsControlAndAMenuWithoutClassChangesNothing()
        {
            Form form = Plugins.Start("RenviNor.WinFormShellPlugin", "Sample").GetFirstOrDefaultService<Form>();
            form.Show();
            NavigateBarTreeView tree = SampleTree(form);

            tree.SelectedNode = tree.Nodes[0];
            MonthCalendar calendar = Plugins.FindControls<MonthCalendar>(form).Single();

            // The second node's menu has no class, so the calendar from the first node must still
            // be the one shown.
            tree.SelectedNode = tree.Nodes[1];
            Assert.Same(calendar, Plugins.FindControls<MonthCalendar>(form).Single());
            form.Close();
        }

        [Fact]
        public void S3_StopWithdrawsTheFormServiceAndClosesTheWindowFromAnotherThread()
        {
            BundleRuntime runtime = Plugins.Start("RenviNor.WinFormShellPlugin", "Sample");
            Form form = runtime.GetFirstOrDefaultService<Form>();
            form.Show();

            // Stop runs on a separate thread, so the shell must close a form that belongs to the
            // test thread.
            Thread stopper = new Thread(runtime.Stop);
            stopper.Start();
            stopper.Join();
            Assert.Null(runtime.GetFirstOrDefaultService<Form>());
            // Waits up to 100 rounds of 20 ms, about 2 s, pumping this thread's messages so any
            // close queued for the form's thread can run.
            for (int i = 0; i < 100 && !form.IsDisposed; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void S3_ClosingTheWindowEndsTheLauncherAndStopsTheBundles()
        {
            string plugins = Plugins.Create("RenviNor.WinFormShellPlugin", "Sample");
            // Main runs on its own thread, which creates and owns the form; the plugins folder is
            // its only argument.
            Thread launcher = new Thread(() => RenviNor.Launcher.Program.Main(new[] { plugins }));
            launcher.Start();
            Form form = null;
            // Polls up to 200 times at 50 ms, about 10 s, until the form exists, has a handle and
            // is visible, so Invoke below has a window to target.
            for (int i = 0; i < 200 && (form == null || !form.IsHandleCreated || !form.Visible); i++)
            {
                Thread.Sleep(50);
                form = ShellActivator.MainForm;
            }

            IBundle shell = ShellActivator.Context.Bundle;
            Assert.Equal(BundleState.Active, shell.State);
            // Invoke runs Close on the launcher thread that owns the form.
            form.Invoke(new MethodInvoker(form.Close));
            Assert.True(launcher.Join(10000));
            // Closing the window must have stopped the bundles, leaving the shell bundle Resolved
            // rather than Active.
            Assert.Equal(BundleState.Resolved, shell.State);
        }
    }
}
