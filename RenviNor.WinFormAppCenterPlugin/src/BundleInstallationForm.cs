/*
 * Shows the progress of installing a list of requested bundles. When the form loads, it starts a
 * worker thread that calls the management service's InstallBundles and passes this form as the
 * progress report. Each reported item is marshalled to the UI thread to update the caption, the
 * log text box and the progress bar. When InstallBundles returns, the worker appends a final 100%
 * restart notice and clears the in-progress flag. Until then, FormClosing refuses to let the form
 * close.
 */
using System;
using System.Windows.Forms;
using RenviNor.BundleManagementService;

namespace RenviNor.WinFormAppCenterPlugin
{
    public class BundleInstallationForm : CSharpWin.SkinForm, RenviNor.BundleManagementService.IInstallationProgressReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar InstallationProgressBar;
        private System.Windows.Forms.TextBox MessageTextBox;

        /// <summary>
        /// The bundles to install, stored as given by the constructor. When this is null or empty,
        /// loading the form starts no installation.
        /// </summary>
        private System.Collections.Generic.List<RenviNor.iOpenWorks.BundleRepository.OpenAPI.RequestBundle> RequestBundles{get;set;}

        public BundleInstallationForm(System.Collections.Generic.List<RenviNor.iOpenWorks.BundleRepository.OpenAPI.RequestBundle> requestBundles)
        {
            this.InitializeComponent();
            this.RequestBundles=requestBundles;
        }

        public void ClearProgressReport()
        {
        }

        /// <summary>
        /// Called by the installing service and by the worker thread. Invoke runs the update
        /// synchronously on the UI thread, so the calling thread waits until the controls have
        /// changed. On the UI thread the delegate runs directly.
        /// </summary>
        public void  AppendProgressItem(RenviNor.BundleManagementService.ProgressReportItem item)
        {
            InvokeDelegate invokeDelegate = () =>
            {
                // An empty title or message leaves the caption or log untouched, so an item can
                // carry only a percentage.
                if (!String.IsNullOrEmpty(item.Title)) this.Text = item.Title;
                if (!String.IsNullOrEmpty(item.Message))
                {
                    this.MessageTextBox.AppendText(item.Message);
                    this.MessageTextBox.AppendText(Environment.NewLine);
                }
                // The bar keeps its default range of 0 to 100, so a percentage outside that range
                // makes the ProgressBar setter throw ArgumentOutOfRangeException.
                this.InstallationProgressBar.Value = item.Percentage;
            };
            if (this.InvokeRequired)
            {
                Invoke(invokeDelegate);
            }
            else
            {
                invokeDelegate();
            }
        }


        /// <summary>
        /// 窗体加载
        /// </summary>
        private void BundleInstallationForm_Load(object sender, EventArgs e)
        {
            // With no bundles or no service, no thread starts and the in-progress flag stays
            // false, so the form can be closed at once.
            if (this.RequestBundles != null && this.RequestBundles.Count > 0)
            {
                IBundleManagementService bundleManagementService = Activator.BundleManagementService;
                if (bundleManagementService != null)
                {
                    System.Threading.ThreadStart threadStart = () =>
                    {
                        // Blocks this worker thread until installation returns. Progress arrives
                        // meanwhile through this form's AppendProgressItem.
                        bundleManagementService.InstallBundles(RequestBundles,this);                        
                        // The final item replaces the caption with the restart title, logs the
                        // restart message and fills the bar.
                        this.AppendProgressItem(new ProgressReportItem() { Title = RenviNor.WinFormAppCenterPlugin.Properties.Resources.RestartRequiredTitle, Message = RenviNor.WinFormAppCenterPlugin.Properties.Resources.RestartRequiredMessage, Percentage = 100 });
                        // Cleared only after the final item is shown. From then on FormClosing
                        // lets the form close.
                        _IsInstallationInProgress = false;
                    };
                    System.Threading.Thread thread = new System.Threading.Thread(threadStart);
                    // Set before the worker starts, so the form can't close before it runs.
                    _IsInstallationInProgress = true;
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Shared between threads: the UI thread sets it before starting the worker, the worker
        /// clears it, and FormClosing reads it.
        /// </summary>
        private bool _IsInstallationInProgress = false;

        /// <summary>
        /// 窗体关闭添加
        /// </summary>
        private void BundleInstallationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close attempt, including the window's close button, is refused while this flag
            // is set.
            if (this._IsInstallationInProgress)
            {
                e.Cancel = true;
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.InstallationProgressBar = new System.Windows.Forms.ProgressBar();
            this.MessageTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // InstallationProgressBar
            // 
            this.InstallationProgressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.InstallationProgressBar.Location = new System.Drawing.Point(3, 24);
            this.InstallationProgressBar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.InstallationProgressBar.Name = "InstallationProgressBar";
            this.InstallationProgressBar.Size = new System.Drawing.Size(620, 33);
            this.InstallationProgressBar.TabIndex = 0;
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageTextBox.Location = new System.Drawing.Point(3, 57);
            this.MessageTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MessageTextBox.Multiline = true;
            this.MessageTextBox.Name = "MessageTextBox";
            this.MessageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MessageTextBox.Size = new System.Drawing.Size(620, 311);
            this.MessageTextBox.TabIndex = 1;
            // 
            // BundleInstallationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 371);
            this.Controls.Add(this.MessageTextBox);
            this.Controls.Add(this.InstallationProgressBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BundleInstallationForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BundleInstallationForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BundleInstallationForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
