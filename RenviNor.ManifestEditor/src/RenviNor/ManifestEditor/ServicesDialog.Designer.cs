namespace RenviNor.ManifestEditor
{
    partial class ServicesDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Type = new System.Windows.Forms.Label();
            this.label_Interface = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.button_Cancle = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Browse = new System.Windows.Forms.Button();
            this.comboBox_Type = new System.Windows.Forms.ComboBox();
            this.textBox_Interface = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkBox_PublicOnly = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Type
            // 
            this.label_Type.AutoSize = true;
            this.label_Type.Location = new System.Drawing.Point(20, 26);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(36, 15);
            this.label_Type.TabIndex = 0;
            this.label_Type.Text = "Type:";
            // 
            // label_Interface
            // 
            this.label_Interface.AutoSize = true;
            this.label_Interface.Location = new System.Drawing.Point(20, 105);
            this.label_Interface.Name = "label_Interface";
            this.label_Interface.Size = new System.Drawing.Size(56, 15);
            this.label_Interface.TabIndex = 3;
            this.label_Interface.Text = "Interface:";
            // 
            // button_Cancle
            // 
            this.button_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancle.Location = new System.Drawing.Point(271, 170);
            this.button_Cancle.Name = "button_Cancle";
            this.button_Cancle.Size = new System.Drawing.Size(101, 31);
            this.button_Cancle.TabIndex = 6;
            this.button_Cancle.Text = "Cancle";
            this.button_Cancle.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Enabled = false;
            this.button_OK.Location = new System.Drawing.Point(164, 170);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(101, 31);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(297, 43);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(75, 23);
            this.button_Browse.TabIndex = 2;
            this.button_Browse.Text = "Browse...";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // comboBox_Type
            // 
            this.comboBox_Type.FormattingEnabled = true;
            this.comboBox_Type.Location = new System.Drawing.Point(23, 45);
            this.comboBox_Type.Name = "comboBox_Type";
            this.comboBox_Type.Size = new System.Drawing.Size(258, 23);
            this.comboBox_Type.TabIndex = 1;
            this.comboBox_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Type_SelectedIndexChanged);
            this.comboBox_Type.TextChanged += new System.EventHandler(this.comboBox_Type_TextChanged);
            // 
            // textBox_Interface
            // 
            this.textBox_Interface.Location = new System.Drawing.Point(23, 124);
            this.textBox_Interface.Name = "textBox_Interface";
            this.textBox_Interface.Size = new System.Drawing.Size(349, 23);
            this.textBox_Interface.TabIndex = 4;
            this.textBox_Interface.TextChanged += new System.EventHandler(this.textBox_Interface_TextChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // checkBox_PublicOnly
            // 
            this.checkBox_PublicOnly.AutoSize = true;
            this.checkBox_PublicOnly.Checked = true;
            this.checkBox_PublicOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PublicOnly.Location = new System.Drawing.Point(23, 74);
            this.checkBox_PublicOnly.Name = "checkBox_PublicOnly";
            this.checkBox_PublicOnly.Size = new System.Drawing.Size(169, 19);
            this.checkBox_PublicOnly.TabIndex = 7;
            this.checkBox_PublicOnly.Text = "Only list Public Class types.";
            this.checkBox_PublicOnly.UseVisualStyleBackColor = true;
            this.checkBox_PublicOnly.CheckedChanged += new System.EventHandler(this.checkBox_PublicOnly_CheckedChanged);
            // 
            // ServicesDialog
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancle;
            this.ClientSize = new System.Drawing.Size(395, 222);
            this.Controls.Add(this.checkBox_PublicOnly);
            this.Controls.Add(this.textBox_Interface);
            this.Controls.Add(this.comboBox_Type);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.label_Interface);
            this.Controls.Add(this.button_Cancle);
            this.Controls.Add(this.button_OK);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServicesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServicesDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.Label label_Interface;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button button_Cancle;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.ComboBox comboBox_Type;
        private System.Windows.Forms.TextBox textBox_Interface;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.CheckBox checkBox_PublicOnly;
    }
}
