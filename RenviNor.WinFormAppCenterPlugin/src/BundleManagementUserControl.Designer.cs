namespace RenviNor.WinFormAppCenterPlugin
{
    partial class BundleManagementUserControl : System.Windows.Forms.UserControl
    {
        private const string COLUMN_NAME_STATE_HIDE = "stateDataGridViewTextBoxColumn";
        private const string COLUMN_NAME_STATE_DISPLAY = "StateColumn";
        private const string COLUMN_NAME_NAME = "nameDataGridViewTextBoxColumn";
        private const string COLUMN_NAME_BUNDLEID = "bundleIDDataGridViewTextBoxColumn";
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel CommandPanel;
        private System.Windows.Forms.BindingSource BundleBindingSource;
        private System.Windows.Forms.Panel CommandButtonLeftPanel;
        private System.Windows.Forms.Button UninstallButton;
        private System.Windows.Forms.Button RestartButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.TextBox MessageTextBox;
        private System.Windows.Forms.DataGridView BundlesDataGridView;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn bundleIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbolicNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateColumn;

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
        	this.components = new System.ComponentModel.Container();
        	this.CommandPanel = new System.Windows.Forms.Panel();
        	this.CommandButtonLeftPanel = new System.Windows.Forms.Panel();
        	this.RefreshButton = new System.Windows.Forms.Button();
        	this.UninstallButton = new System.Windows.Forms.Button();
        	this.RestartButton = new System.Windows.Forms.Button();
        	this.StopButton = new System.Windows.Forms.Button();
        	this.StartButton = new System.Windows.Forms.Button();
        	this.BundleBindingSource = new System.Windows.Forms.BindingSource(this.components);
        	this.MessageTextBox = new System.Windows.Forms.TextBox();
        	this.BundlesDataGridView = new System.Windows.Forms.DataGridView();
        	this.bundleIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.symbolicNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.versionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.stateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.StateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.CommandPanel.SuspendLayout();
        	this.CommandButtonLeftPanel.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.BundleBindingSource)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.BundlesDataGridView)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// CommandPanel
        	// 
        	this.CommandPanel.Controls.Add(this.CommandButtonLeftPanel);
        	this.CommandPanel.Dock = System.Windows.Forms.DockStyle.Top;
        	this.CommandPanel.Location = new System.Drawing.Point(0, 0);
        	this.CommandPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        	this.CommandPanel.Name = "CommandPanel";
        	this.CommandPanel.Size = new System.Drawing.Size(758, 57);
        	this.CommandPanel.TabIndex = 0;
        	// 
        	// CommandButtonLeftPanel
        	// 
        	this.CommandButtonLeftPanel.Controls.Add(this.RefreshButton);
        	this.CommandButtonLeftPanel.Controls.Add(this.UninstallButton);
        	this.CommandButtonLeftPanel.Controls.Add(this.RestartButton);
        	this.CommandButtonLeftPanel.Controls.Add(this.StopButton);
        	this.CommandButtonLeftPanel.Controls.Add(this.StartButton);
        	this.CommandButtonLeftPanel.Dock = System.Windows.Forms.DockStyle.Right;
        	this.CommandButtonLeftPanel.Location = new System.Drawing.Point(72, 0);
        	this.CommandButtonLeftPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        	this.CommandButtonLeftPanel.Name = "CommandButtonLeftPanel";
        	this.CommandButtonLeftPanel.Size = new System.Drawing.Size(686, 57);
        	this.CommandButtonLeftPanel.TabIndex = 13;
        	// 
        	// RefreshButton
        	// 
        	this.RefreshButton.Location = new System.Drawing.Point(556, 9);
        	this.RefreshButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        	this.RefreshButton.Name = "RefreshButton";
        	this.RefreshButton.Size = new System.Drawing.Size(122, 40);
        	this.RefreshButton.TabIndex = 4;
        	this.RefreshButton.Text = "刷新(&F)";
        	this.RefreshButton.UseVisualStyleBackColor = true;
        	this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
        	// 
        	// UninstallButton
        	// 
        	this.UninstallButton.Location = new System.Drawing.Point(300, 9);
        	this.UninstallButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        	this.UninstallButton.Name = "UninstallButton";
        	this.UninstallButton.Size = new System.Drawing.Size(122, 40);
        	this.UninstallButton.TabIndex = 2;
        	this.UninstallButton.Text = "卸载插件(&U)";
        	this.UninstallButton.UseVisualStyleBackColor = true;
        	this.UninstallButton.Click += new System.EventHandler(this.UninstallButton_Click);
        	// 
        	// RestartButton
        	// 
        	this.RestartButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.RestartButton.Location = new System.Drawing.Point(428, 9);
        	this.RestartButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        	this.RestartButton.Name = "RestartButton";
        	this.RestartButton.Size = new System.Drawing.Size(122, 40);
        	this.RestartButton.TabIndex = 3;
        	this.RestartButton.Text = "重启系统(&B)";
        	this.RestartButton.UseVisualStyleBackColor = true;
        	this.RestartButton.Click += new System.EventHandler(this.RestartButton_Click);
        	// 
        	// StopButton
        	// 
        	this.StopButton.Location = new System.Drawing.Point(172, 9);
        	this.StopButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        	this.StopButton.Name = "StopButton";
        	this.StopButton.Size = new System.Drawing.Size(122, 40);
        	this.StopButton.TabIndex = 1;
        	this.StopButton.Text = "停止插件(&P)";
        	this.StopButton.UseVisualStyleBackColor = true;
        	this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
        	// 
        	// StartButton
        	// 
        	this.StartButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.StartButton.Location = new System.Drawing.Point(44, 9);
        	this.StartButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        	this.StartButton.Name = "StartButton";
        	this.StartButton.Size = new System.Drawing.Size(122, 40);
        	this.StartButton.TabIndex = 0;
        	this.StartButton.Text = "启动插件(&S)";
        	this.StartButton.UseVisualStyleBackColor = true;
        	this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
        	// 
        	// BundleBindingSource
        	// 
#pragma warning disable 618
        	this.BundleBindingSource.DataSource = typeof(RenviNor.OSGi.IBundle);
#pragma warning restore 618
        	// 
        	// MessageTextBox
        	// 
        	this.MessageTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
        	this.MessageTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        	this.MessageTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
        	this.MessageTextBox.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        	this.MessageTextBox.Location = new System.Drawing.Point(0, 442);
        	this.MessageTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        	this.MessageTextBox.Name = "MessageTextBox";
        	this.MessageTextBox.ReadOnly = true;
        	this.MessageTextBox.Size = new System.Drawing.Size(758, 20);
        	this.MessageTextBox.TabIndex = 18;
        	// 
        	// BundlesDataGridView
        	// 
        	this.BundlesDataGridView.AllowUserToAddRows = false;
        	this.BundlesDataGridView.AllowUserToDeleteRows = false;
        	this.BundlesDataGridView.AutoGenerateColumns = false;
        	this.BundlesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
        	this.BundlesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        	this.BundlesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.bundleIDDataGridViewTextBoxColumn,
			this.nameDataGridViewTextBoxColumn,
			this.symbolicNameDataGridViewTextBoxColumn,
			this.versionDataGridViewTextBoxColumn,
			this.stateDataGridViewTextBoxColumn,
			this.StateColumn});
        	this.BundlesDataGridView.DataSource = this.BundleBindingSource;
        	this.BundlesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.BundlesDataGridView.Location = new System.Drawing.Point(0, 57);
        	this.BundlesDataGridView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        	this.BundlesDataGridView.MultiSelect = false;
        	this.BundlesDataGridView.Name = "BundlesDataGridView";
        	this.BundlesDataGridView.ReadOnly = true;
        	this.BundlesDataGridView.Size = new System.Drawing.Size(758, 385);
        	this.BundlesDataGridView.TabIndex = 5;
        	this.BundlesDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.BundlesDataGridView_DataBindingComplete);
        	this.BundlesDataGridView.SelectionChanged += new System.EventHandler(this.BundlesDataGridView_SelectionChanged);
        	// 
        	// bundleIDDataGridViewTextBoxColumn
        	// 
        	this.bundleIDDataGridViewTextBoxColumn.DataPropertyName = "BundleID";
        	this.bundleIDDataGridViewTextBoxColumn.HeaderText = "BundleID";
        	this.bundleIDDataGridViewTextBoxColumn.Name = RenviNor.WinFormAppCenterPlugin.BundleManagementUserControl.COLUMN_NAME_BUNDLEID;
        	this.bundleIDDataGridViewTextBoxColumn.ReadOnly = true;
        	this.bundleIDDataGridViewTextBoxColumn.Visible = false;
        	// 
        	// nameDataGridViewTextBoxColumn
        	// 
        	this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        	this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
        	this.nameDataGridViewTextBoxColumn.HeaderText = "插件名称";
        	this.nameDataGridViewTextBoxColumn.MinimumWidth = 100;
        	this.nameDataGridViewTextBoxColumn.Name = RenviNor.WinFormAppCenterPlugin.BundleManagementUserControl.COLUMN_NAME_NAME;
        	this.nameDataGridViewTextBoxColumn.ReadOnly = true;
        	// 
        	// symbolicNameDataGridViewTextBoxColumn
        	// 
        	this.symbolicNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        	this.symbolicNameDataGridViewTextBoxColumn.DataPropertyName = "SymbolicName";
        	this.symbolicNameDataGridViewTextBoxColumn.HeaderText = "标识";
        	this.symbolicNameDataGridViewTextBoxColumn.MinimumWidth = 100;
        	this.symbolicNameDataGridViewTextBoxColumn.Name = "symbolicNameDataGridViewTextBoxColumn";
        	this.symbolicNameDataGridViewTextBoxColumn.ReadOnly = true;
        	// 
        	// versionDataGridViewTextBoxColumn
        	// 
        	this.versionDataGridViewTextBoxColumn.DataPropertyName = "Version";
        	this.versionDataGridViewTextBoxColumn.HeaderText = "版本";
        	this.versionDataGridViewTextBoxColumn.Name = "versionDataGridViewTextBoxColumn";
        	this.versionDataGridViewTextBoxColumn.ReadOnly = true;
        	// 
        	// stateDataGridViewTextBoxColumn
        	// 
        	this.stateDataGridViewTextBoxColumn.DataPropertyName = "State";
        	this.stateDataGridViewTextBoxColumn.HeaderText = "StateHide";
        	this.stateDataGridViewTextBoxColumn.Name = RenviNor.WinFormAppCenterPlugin.BundleManagementUserControl.COLUMN_NAME_STATE_HIDE;
        	this.stateDataGridViewTextBoxColumn.ReadOnly = true;
        	this.stateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        	this.stateDataGridViewTextBoxColumn.Visible = false;
        	// 
        	// StateColumn
        	// 
        	this.StateColumn.HeaderText = "状态";
        	this.StateColumn.Name = RenviNor.WinFormAppCenterPlugin.BundleManagementUserControl.COLUMN_NAME_STATE_DISPLAY;
        	this.StateColumn.ReadOnly = true;
        	// 
        	// BundleManagementUserControl
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.Controls.Add(this.BundlesDataGridView);
        	this.Controls.Add(this.MessageTextBox);
        	this.Controls.Add(this.CommandPanel);
        	this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        	this.Name = "BundleManagementUserControl";
        	this.Size = new System.Drawing.Size(758, 462);
        	this.Load += new System.EventHandler(this.BundleManagementUserControl_Load);
        	this.CommandPanel.ResumeLayout(false);
        	this.CommandButtonLeftPanel.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.BundleBindingSource)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.BundlesDataGridView)).EndInit();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        #endregion
    }
}
