/*
 * Fills a grid with the bundles the repository offers and shows below it how many there are and
 * how many match a local bundle. Rows ticked in the check box column go to a
 * BundleInstallationForm. While that form exists undisposed, another install is refused. Loading
 * the control, Refresh and closing the installation form all reload through RetrieveBundles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenviNor.BundleManagementService;
using RenviNor.iOpenWorks.BundleRepository;
using RenviNor.iOpenWorks.BundleRepository.OpenAPI;
using RenviNor.OSGi;

namespace RenviNor.WinFormAppCenterPlugin
{
    /// <summary>
    /// 插件仓库面板界面：列出插件仓库提供的插件，安装选中的插件
    /// </summary>
    public partial class BundleRepositoryUserControl : UserControl
    {
        /// <summary>
        /// Kept so that Install is refused while the form shown by the previous install has not
        /// been disposed.
        /// </summary>
        private BundleInstallationForm _installationForm;

        public BundleRepositoryUserControl()
        {
            this.InitializeComponent();
        }

        #region 控件事件
        private void BundleRepositoryUserControl_Load(object sender, EventArgs e)
        {
            this.RetrieveBundles();
        }

        /// <summary>
        /// 装载插件仓库中的插件，并统计其中已经下载到本地的插件
        /// </summary>
        private void RetrieveBundles()
        {
            this.MessageTextBox.Text = RenviNor.WinFormAppCenterPlugin.Properties.Resources.StartToRetrieveBundles;
            // Refresh paints the start message at once, because the repository call below runs on
            // the UI thread and no painting happens until it returns.
            this.MessageTextBox.Refresh();
            List<RequestBundle> bundles = new List<RequestBundle>(BundleRepositoryServiceUtility.BundleRepositoryServiceInstance.GetBundles());
            IBundleManagementService bundleManagementService = Activator.BundleManagementService;
            // Without a bundle management service no local bundles are known, so the downloaded
            // count is zero.
            List<IBundle> localBundles = bundleManagementService != null ? bundleManagementService.GetLocalBundles() : new List<IBundle>();
            // A repository bundle counts as downloaded only when some local bundle has both an
            // equal SymbolicName and an equal Version.
            int downloaded = bundles.Count(b => localBundles.Any(l => l.SymbolicName == b.SymbolicName && l.Version == b.Version));

            this.BundlesDataGridView.DataSource = bundles;
            this.MessageTextBox.Text = String.Format(RenviNor.WinFormAppCenterPlugin.Properties.Resources.RetrieveBundlesCompleted, bundles.Count, downloaded);
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.RetrieveBundles();
        }

        /// <summary>
        /// 安装选中的插件；安装窗体打开时系统繁忙
        /// </summary>
        private void InstallButton_Click(object sender, EventArgs e)
        {
            if (this._installationForm != null && !this._installationForm.IsDisposed)
            {
                MessageBox.Show(RenviNor.WinFormAppCenterPlugin.Properties.Resources.SystemIsBusyNow, RenviNor.WinFormAppCenterPlugin.Properties.Resources.WarningTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // EndEdit commits a check box that is still being edited, so the last tick is already
            // in the cell value that is read below.
            this.BundlesDataGridView.EndEdit();
            // true.Equals keeps only cells whose value is the boolean true, so unticked cells
            // holding null or false are skipped.
            List<RequestBundle> requestBundles = this.BundlesDataGridView.Rows.Cast<DataGridViewRow>()
                .Where(r => true.Equals(r.Cells[this.SelectedColumn.Index].Value))
                .Select(r => (RequestBundle)r.DataBoundItem).ToList();
            if (requestBundles.Count == 0)
            {
                MessageBox.Show(RenviNor.WinFormAppCenterPlugin.Properties.Resources.SelectedEmptyBundlesWarning, RenviNor.WinFormAppCenterPlugin.Properties.Resources.WarningTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this._installationForm = new BundleInstallationForm(requestBundles);
            this._installationForm.FormClosed += (s, args) => this.RetrieveBundles();
            this._installationForm.Show(this);
        }
        #endregion
    }
}
