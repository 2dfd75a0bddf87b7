/*
 * When Visual Studio initializes the package, one editor factory instance is registered. Then, if
 * a menu command service is available, a Deploy Bundle command is added. That command is bound to
 * the command set GUID and gets the wizard title and the DTE automation object.
 */
namespace RenviNor.ManifestEditor
{
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;

    using EnvDTE;
    using Microsoft.VisualStudio.Shell;

    using RenviNor.ManifestEditor.Commands;

    /// <summary>
    /// The Visual Studio package: registers the editor factory for bundle manifests and adds the Deploy Bundle
    /// command to the menu command service.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true)]
    [InstalledProductRegistration("RenviNor Manifest Editor", "Edits bundle manifests and deploys bundles.", "1.0")]
    [ProvideMenuResource("Menus.ctmenu", 1)]
    [ProvideEditorFactory(typeof(EditorFactory), 110)]
    [ProvideEditorExtension(typeof(EditorFactory), ".xml", 32)]
    [Guid(GuidList.guidManifestEditorPkgString)]
    public sealed class ManifestEditorPackage : Package
    {
        protected override void Initialize()
        {
            base.Initialize();

            this.RegisterEditorFactory(new EditorFactory());

            OleMenuCommandService commandService = this.GetService(typeof(IMenuCommandService)) as OleMenuCommandService;
            // If GetService gives null or another type, the command is not added, but the package
            // still loads with its editor factory registered.
            if (commandService != null)
            {
                CommandID commandId = new CommandID(GuidList.guidManifestEditorCmdSet, DeployBundleCommand.cmdidDeployBundleCommand);
                commandService.AddCommand(new DeployBundleCommand(commandId, Resources.WIZARD_TITLE, (DTE)this.GetService(typeof(DTE))));
            }
        }
    }
}
