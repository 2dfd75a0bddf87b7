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
    public class BundleRepositoryUserControl : UserControl
    {
        private Panel CommandPanel;
        private Button RefreshButton;
        private Button InstallButton;
        private DataGridView BundlesDataGridView;
        private DataGridViewCheckBoxColumn SelectedColumn;
        private TextBox MessageTextBox;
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
            this.MessageTextBox.Refresh();
            List<RequestBundle> bundles = new List<RequestBundle>(BundleRepositoryServiceUtility.BundleRepositoryServiceInstance.GetBundles());
            IBundleManagementService bundleManagementService = Activator.BundleManagementService;
            List<IBundle> localBundles = bundleManagementService != null ? bundleManagementService.GetLocalBundles() : new List<IBundle>();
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
            this.BundlesDataGridView.EndEdit();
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

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.CommandPanel = new Panel();
            this.RefreshButton = new Button();
            this.InstallButton = new Button();
            this.BundlesDataGridView = new DataGridView();
            this.SelectedColumn = new DataGridViewCheckBoxColumn();
            this.MessageTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // CommandPanel
            // 
            this.CommandPanel.Controls.Add(this.InstallButton);
            this.CommandPanel.Controls.Add(this.RefreshButton);
            this.CommandPanel.Dock = DockStyle.Top;
            this.CommandPanel.Size = new System.Drawing.Size(758, 57);
            // 
            // InstallButton
            // 
            this.InstallButton.Location = new System.Drawing.Point(44, 9);
            this.InstallButton.Size = new System.Drawing.Size(122, 40);
            this.InstallButton.Text = "安装插件(&I)";
            this.InstallButton.Click += new EventHandler(this.InstallButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Location = new System.Drawing.Point(172, 9);
            this.RefreshButton.Size = new System.Drawing.Size(122, 40);
            this.RefreshButton.Text = "刷新(&F)";
            this.RefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // 
            // BundlesDataGridView
            // 
            this.BundlesDataGridView.AllowUserToAddRows = false;
            this.BundlesDataGridView.AllowUserToDeleteRows = false;
            this.BundlesDataGridView.AutoGenerateColumns = false;
            this.BundlesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.BundlesDataGridView.Dock = DockStyle.Fill;
            this.BundlesDataGridView.Name = "BundlesDataGridView";
            this.SelectedColumn.HeaderText = "选择";
            this.SelectedColumn.Width = 50;
            this.BundlesDataGridView.Columns.Add(this.SelectedColumn);
            this.AddTextColumn("Name", "插件名称");
            this.AddTextColumn("SymbolicName", "标识");
            this.AddTextColumn("Version", "版本");
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MessageTextBox.BorderStyle = BorderStyle.None;
            this.MessageTextBox.Dock = DockStyle.Bottom;
            this.MessageTextBox.ReadOnly = true;
            // 
            // BundleRepositoryUserControl
            // 
            this.Controls.Add(this.BundlesDataGridView);
            this.Controls.Add(this.MessageTextBox);
            this.Controls.Add(this.CommandPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BundleRepositoryUserControl";
            this.Size = new System.Drawing.Size(758, 462);
            this.Load += new EventHandler(this.BundleRepositoryUserControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void AddTextColumn(string dataPropertyName, string headerText)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = headerText;
            column.ReadOnly = true;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.BundlesDataGridView.Columns.Add(column);
        }
        #endregion
    }
}
