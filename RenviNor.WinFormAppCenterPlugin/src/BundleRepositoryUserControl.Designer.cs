namespace RenviNor.WinFormAppCenterPlugin
{
    partial class BundleRepositoryUserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel CommandPanel;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.Button InstallButton;
        private System.Windows.Forms.DataGridView BundlesDataGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SymbolicNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn VersionColumn;
        private System.Windows.Forms.TextBox MessageTextBox;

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
            this.CommandPanel = new System.Windows.Forms.Panel();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.InstallButton = new System.Windows.Forms.Button();
            this.BundlesDataGridView = new System.Windows.Forms.DataGridView();
            this.SelectedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SymbolicNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MessageTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // CommandPanel
            // 
            this.CommandPanel.Controls.Add(this.InstallButton);
            this.CommandPanel.Controls.Add(this.RefreshButton);
            this.CommandPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommandPanel.Size = new System.Drawing.Size(758, 57);
            // 
            // InstallButton
            // 
            this.InstallButton.Location = new System.Drawing.Point(44, 9);
            this.InstallButton.Size = new System.Drawing.Size(122, 40);
            this.InstallButton.Text = "安装插件(&I)";
            this.InstallButton.Click += new System.EventHandler(this.InstallButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Location = new System.Drawing.Point(172, 9);
            this.RefreshButton.Size = new System.Drawing.Size(122, 40);
            this.RefreshButton.Text = "刷新(&F)";
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // BundlesDataGridView
            // 
            this.BundlesDataGridView.AllowUserToAddRows = false;
            this.BundlesDataGridView.AllowUserToDeleteRows = false;
            this.BundlesDataGridView.AutoGenerateColumns = false;
            this.BundlesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.BundlesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectedColumn,
            this.NameColumn,
            this.SymbolicNameColumn,
            this.VersionColumn});
            this.BundlesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BundlesDataGridView.Name = "BundlesDataGridView";
            // 
            // SelectedColumn
            // 
            this.SelectedColumn.HeaderText = "选择";
            this.SelectedColumn.Width = 50;
            // 
            // NameColumn
            // 
            this.NameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NameColumn.DataPropertyName = "Name";
            this.NameColumn.HeaderText = "插件名称";
            this.NameColumn.ReadOnly = true;
            // 
            // SymbolicNameColumn
            // 
            this.SymbolicNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SymbolicNameColumn.DataPropertyName = "SymbolicName";
            this.SymbolicNameColumn.HeaderText = "标识";
            this.SymbolicNameColumn.ReadOnly = true;
            // 
            // VersionColumn
            // 
            this.VersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VersionColumn.DataPropertyName = "Version";
            this.VersionColumn.HeaderText = "版本";
            this.VersionColumn.ReadOnly = true;
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MessageTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MessageTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.Load += new System.EventHandler(this.BundleRepositoryUserControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
