namespace RenviNor.ManifestEditor
{
    partial class AssembliesDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBox_Shared = new System.Windows.Forms.CheckBox();
            this.textBox_Path = new System.Windows.Forms.TextBox();
            this.label_AssemblyPath = new System.Windows.Forms.Label();
            this.label_AssemblyPreview_Name = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancle = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.button_Browse = new System.Windows.Forms.Button();
            this.button_Reset = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox_Preview = new System.Windows.Forms.GroupBox();
            this.button_Reload = new System.Windows.Forms.Button();
            this.textBox_PublicToken = new System.Windows.Forms.TextBox();
            this.textBox_Culture = new System.Windows.Forms.TextBox();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.textBox_Version = new System.Windows.Forms.TextBox();
            this.label_AssemblyPreview_PublicToken = new System.Windows.Forms.Label();
            this.label_AssemblyPreview_Culture = new System.Windows.Forms.Label();
            this.label_AssemblyPreview_Version = new System.Windows.Forms.Label();
            this.checkBox_MultipleVersions = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox_Preview.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_Shared
            // 
            this.checkBox_Shared.AutoSize = true;
            this.checkBox_Shared.Location = new System.Drawing.Point(29, 86);
            this.checkBox_Shared.Name = "checkBox_Shared";
            this.checkBox_Shared.Size = new System.Drawing.Size(284, 19);
            this.checkBox_Shared.TabIndex = 3;
            this.checkBox_Shared.Text = "This assembly will be shared with other modules.";
            this.checkBox_Shared.UseVisualStyleBackColor = true;
            // 
            // textBox_Path
            // 
            this.textBox_Path.Location = new System.Drawing.Point(29, 40);
            this.textBox_Path.Name = "textBox_Path";
            this.textBox_Path.Size = new System.Drawing.Size(335, 23);
            this.textBox_Path.TabIndex = 1;
            this.textBox_Path.TextChanged += new System.EventHandler(this.textBox_Path_TextChanged);
            // 
            // label_AssemblyPath
            // 
            this.label_AssemblyPath.AutoSize = true;
            this.label_AssemblyPath.Location = new System.Drawing.Point(26, 20);
            this.label_AssemblyPath.Name = "label_AssemblyPath";
            this.label_AssemblyPath.Size = new System.Drawing.Size(50, 15);
            this.label_AssemblyPath.TabIndex = 0;
            this.label_AssemblyPath.Text = "Path (*):";
            // 
            // label_AssemblyPreview_Name
            // 
            this.label_AssemblyPreview_Name.AutoSize = true;
            this.label_AssemblyPreview_Name.Location = new System.Drawing.Point(6, 27);
            this.label_AssemblyPreview_Name.Name = "label_AssemblyPreview_Name";
            this.label_AssemblyPreview_Name.Size = new System.Drawing.Size(42, 15);
            this.label_AssemblyPreview_Name.TabIndex = 0;
            this.label_AssemblyPreview_Name.Text = "Name:";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Enabled = false;
            this.button_OK.Location = new System.Drawing.Point(199, 325);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(87, 27);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancle
            // 
            this.button_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancle.Location = new System.Drawing.Point(385, 325);
            this.button_Cancle.Name = "button_Cancle";
            this.button_Cancle.Size = new System.Drawing.Size(87, 27);
            this.button_Cancle.TabIndex = 7;
            this.button_Cancle.Text = "Cancle";
            this.button_Cancle.UseVisualStyleBackColor = true;
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(385, 37);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(87, 27);
            this.button_Browse.TabIndex = 2;
            this.button_Browse.Text = "Browse...";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // button_Reset
            // 
            this.button_Reset.Location = new System.Drawing.Point(292, 325);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(87, 27);
            this.button_Reset.TabIndex = 6;
            this.button_Reset.Text = "Reset";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBox_Preview
            // 
            this.groupBox_Preview.Controls.Add(this.button_Reload);
            this.groupBox_Preview.Controls.Add(this.textBox_PublicToken);
            this.groupBox_Preview.Controls.Add(this.textBox_Culture);
            this.groupBox_Preview.Controls.Add(this.textBox_Name);
            this.groupBox_Preview.Controls.Add(this.textBox_Version);
            this.groupBox_Preview.Controls.Add(this.label_AssemblyPreview_PublicToken);
            this.groupBox_Preview.Controls.Add(this.label_AssemblyPreview_Culture);
            this.groupBox_Preview.Controls.Add(this.label_AssemblyPreview_Version);
            this.groupBox_Preview.Controls.Add(this.label_AssemblyPreview_Name);
            this.groupBox_Preview.Location = new System.Drawing.Point(29, 154);
            this.groupBox_Preview.Name = "groupBox_Preview";
            this.groupBox_Preview.Size = new System.Drawing.Size(453, 160);
            this.groupBox_Preview.TabIndex = 4;
            this.groupBox_Preview.TabStop = false;
            this.groupBox_Preview.Text = "Detail Preview";
            // 
            // button_Reload
            // 
            this.button_Reload.Location = new System.Drawing.Point(356, 42);
            this.button_Reload.Name = "button_Reload";
            this.button_Reload.Size = new System.Drawing.Size(87, 27);
            this.button_Reload.TabIndex = 2;
            this.button_Reload.Text = "Reload...";
            this.button_Reload.UseVisualStyleBackColor = true;
            this.button_Reload.Visible = false;
            this.button_Reload.Click += new System.EventHandler(this.button_Reload_Click);
            // 
            // textBox_PublicToken
            // 
            this.textBox_PublicToken.Enabled = false;
            this.textBox_PublicToken.Location = new System.Drawing.Point(318, 118);
            this.textBox_PublicToken.Name = "textBox_PublicToken";
            this.textBox_PublicToken.Size = new System.Drawing.Size(125, 23);
            this.textBox_PublicToken.TabIndex = 8;
            // 
            // textBox_Culture
            // 
            this.textBox_Culture.Enabled = false;
            this.textBox_Culture.Location = new System.Drawing.Point(162, 118);
            this.textBox_Culture.Name = "textBox_Culture";
            this.textBox_Culture.Size = new System.Drawing.Size(125, 23);
            this.textBox_Culture.TabIndex = 6;
            // 
            // textBox_Name
            // 
            this.textBox_Name.Enabled = false;
            this.textBox_Name.Location = new System.Drawing.Point(8, 45);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(327, 23);
            this.textBox_Name.TabIndex = 1;
            // 
            // textBox_Version
            // 
            this.textBox_Version.Enabled = false;
            this.textBox_Version.Location = new System.Drawing.Point(8, 118);
            this.textBox_Version.Name = "textBox_Version";
            this.textBox_Version.Size = new System.Drawing.Size(125, 23);
            this.textBox_Version.TabIndex = 4;
            // 
            // label_AssemblyPreview_PublicToken
            // 
            this.label_AssemblyPreview_PublicToken.AutoSize = true;
            this.label_AssemblyPreview_PublicToken.Location = new System.Drawing.Point(315, 100);
            this.label_AssemblyPreview_PublicToken.Name = "label_AssemblyPreview_PublicToken";
            this.label_AssemblyPreview_PublicToken.Size = new System.Drawing.Size(79, 15);
            this.label_AssemblyPreview_PublicToken.TabIndex = 7;
            this.label_AssemblyPreview_PublicToken.Text = "Public Token:";
            // 
            // label_AssemblyPreview_Culture
            // 
            this.label_AssemblyPreview_Culture.AutoSize = true;
            this.label_AssemblyPreview_Culture.Location = new System.Drawing.Point(159, 100);
            this.label_AssemblyPreview_Culture.Name = "label_AssemblyPreview_Culture";
            this.label_AssemblyPreview_Culture.Size = new System.Drawing.Size(49, 15);
            this.label_AssemblyPreview_Culture.TabIndex = 5;
            this.label_AssemblyPreview_Culture.Text = "Culture:";
            // 
            // label_AssemblyPreview_Version
            // 
            this.label_AssemblyPreview_Version.AutoSize = true;
            this.label_AssemblyPreview_Version.Location = new System.Drawing.Point(6, 100);
            this.label_AssemblyPreview_Version.Name = "label_AssemblyPreview_Version";
            this.label_AssemblyPreview_Version.Size = new System.Drawing.Size(49, 15);
            this.label_AssemblyPreview_Version.TabIndex = 3;
            this.label_AssemblyPreview_Version.Text = "Version:";
            // 
            // checkBox_MultipleVersions
            // 
            this.checkBox_MultipleVersions.AutoSize = true;
            this.checkBox_MultipleVersions.Location = new System.Drawing.Point(28, 118);
            this.checkBox_MultipleVersions.Name = "checkBox_MultipleVersions";
            this.checkBox_MultipleVersions.Size = new System.Drawing.Size(320, 19);
            this.checkBox_MultipleVersions.TabIndex = 8;
            this.checkBox_MultipleVersions.Text = "The assembly will be loaded in multiple versions  mode.";
            this.checkBox_MultipleVersions.UseVisualStyleBackColor = true;
            // 
            // AssembliesDialog
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancle;
            this.ClientSize = new System.Drawing.Size(494, 380);
            this.Controls.Add(this.checkBox_MultipleVersions);
            this.Controls.Add(this.groupBox_Preview);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.button_Cancle);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox_Shared);
            this.Controls.Add(this.textBox_Path);
            this.Controls.Add(this.label_AssemblyPath);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssembliesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assembly Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AssembliesDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox_Preview.ResumeLayout(false);
            this.groupBox_Preview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_Shared;
        private System.Windows.Forms.TextBox textBox_Path;
        private System.Windows.Forms.Label label_AssemblyPath;
        private System.Windows.Forms.Label label_AssemblyPreview_Name;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancle;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBox_Preview;
        private System.Windows.Forms.Button button_Reload;
        private System.Windows.Forms.TextBox textBox_PublicToken;
        private System.Windows.Forms.TextBox textBox_Culture;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.TextBox textBox_Version;
        private System.Windows.Forms.Label label_AssemblyPreview_PublicToken;
        private System.Windows.Forms.Label label_AssemblyPreview_Culture;
        private System.Windows.Forms.Label label_AssemblyPreview_Version;
        private System.Windows.Forms.CheckBox checkBox_MultipleVersions;
    }
}
