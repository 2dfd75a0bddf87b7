/*
 * Lists local bundles from Activator.BundleManagementService in a grid and lets the user start,
 * stop or uninstall the selected bundle, or restart. BindBundlesData runs on load, on refresh and
 * after each command. The grid's DataBindingComplete then fills the visible state column from the
 * hidden raw state. Selection changes call SetBundleStateMessage, which writes a summary and
 * enables buttons from the current row and the service's permission checks. Each service call is
 * preceded by a null check on the service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenviNor.OSGi;
using RenviNor.BundleManagementService;
using System.Resources;
using RenviNor.WinFormAppCenterPlugin.Properties;

namespace RenviNor.WinFormAppCenterPlugin
{
    /// <summary>
    /// 插件管理面板界面
    /// </summary>
    public partial class BundleManagementUserControl : UserControl
    {
        /// <summary>
        /// A composite format with five slots, filled in order with the name, the display state,
        /// and the yes or no labels for start, stop and uninstall. It is read once when the control
        /// is created.
        /// </summary>
        private string BUNDLE_STATE_TEXT=RenviNor.WinFormAppCenterPlugin.Properties.Resources.BundleStateText;

        /// <summary>
        /// Maps each raw BundleState to the text shown in the visible state column.
        /// </summary>
        private Dictionary<BundleState, string> _stateDict = new Dictionary<BundleState, string>();
        public BundleManagementUserControl()
        {
            this.InitializeComponent();
            #region 构造插件状态字典
            // Filled in the constructor so the entries exist before Load triggers the first
            // binding that reads them. Six states are mapped, and Add would throw if a state were
            // added twice.
            _stateDict.Add(BundleState.Active, RenviNor.WinFormAppCenterPlugin.Properties.Resources.StartedState);
            _stateDict.Add(BundleState.Installed, RenviNor.WinFormAppCenterPlugin.Properties.Resources.InstalledState);
            _stateDict.Add(BundleState.Resolved, RenviNor.WinFormAppCenterPlugin.Properties.Resources.ResolvedState);
            _stateDict.Add(BundleState.Uninstalled, RenviNor.WinFormAppCenterPlugin.Properties.Resources.UninstalledState);
            _stateDict.Add(BundleState.Starting, RenviNor.WinFormAppCenterPlugin.Properties.Resources.StartingState);
            _stateDict.Add(BundleState.Stopping, RenviNor.WinFormAppCenterPlugin.Properties.Resources.StoppingState);
            #endregion
        }

        #region 控件事件
        private void BundleManagementUserControl_Load(object sender, EventArgs e)
        {
            this.BindBundlesData();
        }

        /// <summary>
        /// 绑定 插件数据
        /// </summary>
        private void  BindBundlesData()
        {
            // Rebinds the grid directly to the service's bundle list, replacing the designer's
            // BindingSource, then refreshes the message and buttons for the current row. With no
            // service, the grid keeps its old rows.
            IBundleManagementService bundleManagementService=Activator.BundleManagementService;
            if(bundleManagementService!=null )
            {
                this.BundlesDataGridView.ClearSelection();
                // Clearing DataSource first drops the old rows and binding, so assigning the list
                // rebuilds them even if the service returns the same list object.
                this.BundlesDataGridView.DataSource=null;
                this.BundlesDataGridView.DataSource = bundleManagementService.GetLocalBundles();
                // Runs after the rebind so the summary describes the row that is current in the
                // new data.
                this.SetBundleStateMessage();                
            }
        }

        private void BundlesDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // StateColumn has no DataPropertyName, so binding leaves it empty. Each row's display
            // text is looked up here from the hidden bound State column. A state without a
            // dictionary entry makes the indexer throw KeyNotFoundException.
            for (int i = 0; i < this.BundlesDataGridView.Rows.Count; i++)
            {
                DataGridViewTextBoxCell curCell = this.BundlesDataGridView.Rows[i].Cells[COLUMN_NAME_STATE_HIDE] as DataGridViewTextBoxCell;
                this.BundlesDataGridView.Rows[i].Cells[COLUMN_NAME_STATE_DISPLAY].Value = _stateDict[(BundleState)(curCell.Value)];
            }
        }



        /// <summary>
        /// 设置插件状态
        /// </summary>
        private void SetBundleStateMessage()
        {
            // Does nothing when there is no current row or no service, leaving the message and
            // button states as they were.
            IBundleManagementService bundleManagementService=Activator.BundleManagementService;
            //获取当前行
            if (this.BundlesDataGridView.CurrentRow != null && bundleManagementService != null)
            {
                DataGridViewRow currentRow = this.BundlesDataGridView.CurrentRow;
                // The ID comes from the hidden ID column. The display state read below must
                // already have been filled by DataBindingComplete for the summary to show it.
                long bundleID = long.Parse(currentRow.Cells[COLUMN_NAME_BUNDLEID].Value.ToString());
                object bundleName = currentRow.Cells[COLUMN_NAME_NAME].Value;
                object state = currentRow.Cells[COLUMN_NAME_STATE_DISPLAY].Value;

                // Three separate permission queries to the service for this bundle. Their answers
                // drive both the summary text and the buttons.
                bool isAllowStart = bundleManagementService.IsBundleAllowedToStart(bundleID);
                bool isAllowStop = bundleManagementService.IsBundleAllowedToStop(bundleID);
                bool isAllowUninstall = bundleManagementService.IsBundleAllowedToUninstall(bundleID);
                this.MessageTextBox.Text=String.Format(BUNDLE_STATE_TEXT, bundleName, state, isAllowStart ? RenviNor.WinFormAppCenterPlugin.Properties.Resources.YesLabel : RenviNor.WinFormAppCenterPlugin.Properties.Resources.NoLabel, isAllowStop ? RenviNor.WinFormAppCenterPlugin.Properties.Resources.YesLabel : RenviNor.WinFormAppCenterPlugin.Properties.Resources.NoLabel, isAllowUninstall ? RenviNor.WinFormAppCenterPlugin.Properties.Resources.YesLabel : RenviNor.WinFormAppCenterPlugin.Properties.Resources.NoLabel);

                #region 根据插件状态决定命令按钮是否可用
                // The buttons follow the raw state, not the display text. Example: an Active
                // bundle that the service allows to stop but not to uninstall gets Start off, Stop
                // on and Uninstall off. A state not listed falls to default and leaves every
                // button as it was.
                BundleState bundleState = (BundleState)currentRow.Cells[COLUMN_NAME_STATE_HIDE].Value;
                switch (bundleState)
                {
                    case BundleState.Active:
                        StartButton.Enabled = false;
                        StopButton.Enabled = isAllowStop;
                        UninstallButton.Enabled = isAllowUninstall;
                        break;
                    case BundleState.Installed:
                    case BundleState.Resolved:
                        StartButton.Enabled = isAllowStart;
                        StopButton.Enabled = false;
                        UninstallButton.Enabled = isAllowUninstall;
                        break;
                    case BundleState.Starting:
                    case BundleState.Stopping:
                    case BundleState.Uninstalled:
                        this.StartButton.Enabled = false;
                        this.StopButton.Enabled = false;
                        this.UninstallButton.Enabled = false;
                        break;
                    default:
                        break;
                } 
                #endregion
            }
        }

        /// <summary>
        /// 获取选中的插件编号
        /// </summary>
        private long SelectedBundleID
        {
            get
            {
                // Reads the ID from the current row's hidden ID column. Text that parses as a
                // long, such as "42", yields 42; text that does not, such as "abc", yields 0.
                DataGridViewRow currentRow = this.BundlesDataGridView.CurrentRow;
                long bundleID;
                if (long.TryParse(currentRow.Cells[COLUMN_NAME_BUNDLEID].Value.ToString(), out bundleID))
                {
                    return bundleID;
                }
                return 0;
            }
        }

        //启动插件
        private void StartButton_Click(object sender, EventArgs e)
        {
            IBundleManagementService bundleManagementService = Activator.BundleManagementService;
            if (bundleManagementService != null)
            {
                // A BundleException from the start call is swallowed. The grid is rebound either
                // way, so it shows whatever state the bundle ended in.
                try
                {
                    bundleManagementService.StartBundle(this.SelectedBundleID);
                }
                catch (BundleException)
                {
                }
                this.BindBundlesData();
            }
        }

        //停止插件
        private void StopButton_Click(object sender, EventArgs e)
        {
            IBundleManagementService bundleManagementService = Activator.BundleManagementService;
            if (bundleManagementService != null)
            {
                // As with start, the exception is dropped and the grid is rebound, so the row
                // reflects the bundle's actual state.
                try
                {
                    bundleManagementService.StopBundle(this.SelectedBundleID);
                }
                catch (BundleException)
                {
                }
                this.BindBundlesData();
            }
        }

        //卸载插件
        private void UninstallButton_Click(object sender, EventArgs e)
        {
            IBundleManagementService bundleManagementService = Activator.BundleManagementService;
            if (bundleManagementService != null)
            {
                try
                {
                    // A failed uninstall shows its error in place of the restart notice.
                    bundleManagementService.UninstallBundle(this.SelectedBundleID);
                }
                catch (BundleException ex)
                {
                    // The grid is rebound before the warning, so the rows behind the message box
                    // show the bundle's current state. The return then skips the restart notice.
                    this.BindBundlesData();
                    MessageBox.Show(ex.Message, RenviNor.WinFormAppCenterPlugin.Properties.Resources.WarningTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // On success the grid is refreshed before the restart notice appears.
                this.BindBundlesData();
                MessageBox.Show(RenviNor.WinFormAppCenterPlugin.Properties.Resources.RestartRequiredMessage, RenviNor.WinFormAppCenterPlugin.Properties.Resources.RestartRequiredTitle,MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 重启系统
        /// </summary>
        private void RestartButton_Click(object sender, EventArgs e)
        {
            // Hands the restart entirely to AppCenterHelper.
            AppCenterHelper.Restart();
        }

        private void BundlesDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the summary and button states in step with whichever row becomes current.
            SetBundleStateMessage();
        }
        #endregion

        /// <summary>
        /// 刷新操作
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Rereads the bundle list from the service and rebuilds the state text and buttons.
            BindBundlesData();
        }

    }
}
