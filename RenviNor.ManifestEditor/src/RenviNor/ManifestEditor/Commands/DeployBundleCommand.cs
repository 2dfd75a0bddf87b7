/*
 * Adds a menu command that builds the project owning the first selected item in the active
 * solution configuration and, only when that build succeeds, opens the deploy wizard on the
 * project's folder with ShowDialog. The constructor stores the automation object on the command,
 * and the static handler gets it back by casting the sender to this class.
 */
using System;
using System.ComponentModel.Design;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;

using EnvDTE;
using System.IO;
using RenviNor.ManifestEditor.ToolWindows;
using System.Windows.Forms;

namespace RenviNor.ManifestEditor.Commands
{
    /// <summary>
    /// Command handler
    /// </summary>
    internal class DeployBundleCommand : OleMenuCommand
    {
        /// <summary>
        /// Command ID.
        /// </summary>
        public const int cmdidDeployBundleCommand = 39321;

        public DTE DTE { get; private set; }

        public DeployBundleCommand(CommandID commandId, string text, DTE dte)
            : base(new EventHandler(OnExecute), commandId, text)
        {
            this.DTE = dte;
        }
        
        private static void OnExecute(object sender, EventArgs e)
        {
            DeployBundleCommand dc = sender as DeployBundleCommand;
            DTE dte = dc.DTE;

            // Automation collections are one-based, so 1 is the first selected item.
            SelectedItem item = dte.SelectedItems.Item(1);
            Project project = item.Project;

            if(project != null)
            {
                SolutionBuild build = dte.Solution.SolutionBuild;

                // Passing true waits for the build to end, so LastBuildInfo holds this build's
                // result; a nonzero value is the count of failed projects.
                build.BuildProject(build.ActiveConfiguration.Name, project.UniqueName, true);

                if(build.LastBuildInfo != 0)
                {
                    ((EnvDTE80.DTE2)dte).ToolWindows.ErrorList.Parent.Activate();
                    return;
                }

                string projectDirectory = Path.GetDirectoryName(project.FullName);

                using DeployBundleWizard wizard = new DeployBundleWizard(projectDirectory, project.Name);
                wizard.ShowDialog();
            }
        }

    }
}
