namespace RenviNor.ManifestEditor
{
    partial class VersionRangeDialog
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
            this.label_MinVersion = new System.Windows.Forms.Label();
            this.textBox_MinVersion = new System.Windows.Forms.TextBox();
            this.textBox_MaxVersion = new System.Windows.Forms.TextBox();
            this.label_MaxVersion = new System.Windows.Forms.Label();
            this.label_Range = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancle = new System.Windows.Forms.Button();
            this.comboBox_Type = new System.Windows.Forms.ComboBox();
            this.label_Type = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label_MinVersion
            // 
            this.label_MinVersion.AutoSize = true;
            this.label_MinVersion.Location = new System.Drawing.Point(183, 20);
            this.label_MinVersion.Name = "label_MinVersion";
            this.label_MinVersion.Size = new System.Drawing.Size(76, 15);
            this.label_MinVersion.TabIndex = 2;
            this.label_MinVersion.Text = "Min. Version:";
            // 
            // textBox_MinVersion
            // 
            this.textBox_MinVersion.Enabled = false;
            this.textBox_MinVersion.Location = new System.Drawing.Point(186, 38);
            this.textBox_MinVersion.Name = "textBox_MinVersion";
            this.textBox_MinVersion.Size = new System.Drawing.Size(116, 23);
            this.textBox_MinVersion.TabIndex = 3;
            this.textBox_MinVersion.TextChanged += new System.EventHandler(this.textBox_MinVersion_TextChanged);
            // 
            // textBox_MaxVersion
            // 
            this.textBox_MaxVersion.Enabled = false;
            this.textBox_MaxVersion.Location = new System.Drawing.Point(350, 38);
            this.textBox_MaxVersion.Name = "textBox_MaxVersion";
            this.textBox_MaxVersion.Size = new System.Drawing.Size(116, 23);
            this.textBox_MaxVersion.TabIndex = 6;
            this.textBox_MaxVersion.TextChanged += new System.EventHandler(this.textBox_MaxVersion_TextChanged);
            // 
            // label_MaxVersion
            // 
            this.label_MaxVersion.AutoSize = true;
            this.label_MaxVersion.Location = new System.Drawing.Point(347, 20);
            this.label_MaxVersion.Name = "label_MaxVersion";
            this.label_MaxVersion.Size = new System.Drawing.Size(77, 15);
            this.label_MaxVersion.TabIndex = 5;
            this.label_MaxVersion.Text = "Max. Version:";
            // 
            // label_Range
            // 
            this.label_Range.AutoSize = true;
            this.label_Range.Font = new System.Drawing.Font("Segoe UI Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Range.Location = new System.Drawing.Point(316, 37);
            this.label_Range.Name = "label_Range";
            this.label_Range.Size = new System.Drawing.Size(21, 21);
            this.label_Range.TabIndex = 4;
            this.label_Range.Text = "~";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(258, 95);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(101, 31);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancle
            // 
            this.button_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancle.Location = new System.Drawing.Point(365, 95);
            this.button_Cancle.Name = "button_Cancle";
            this.button_Cancle.Size = new System.Drawing.Size(101, 31);
            this.button_Cancle.TabIndex = 8;
            this.button_Cancle.Text = "Cancle";
            this.button_Cancle.UseVisualStyleBackColor = true;
            // 
            // comboBox_Type
            // 
            this.comboBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Type.FormattingEnabled = true;
            this.comboBox_Type.Items.AddRange(new object[] {
            "No Specified",
            "Fixed One",
            "Versions Range"});
            this.comboBox_Type.Location = new System.Drawing.Point(29, 38);
            this.comboBox_Type.Name = "comboBox_Type";
            this.comboBox_Type.Size = new System.Drawing.Size(121, 23);
            this.comboBox_Type.TabIndex = 1;
            this.comboBox_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Type_SelectedIndexChanged);
            // 
            // label_Type
            // 
            this.label_Type.AutoSize = true;
            this.label_Type.Location = new System.Drawing.Point(26, 20);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(36, 15);
            this.label_Type.TabIndex = 0;
            this.label_Type.Text = "Type:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // VersionRangeDialog
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancle;
            this.ClientSize = new System.Drawing.Size(487, 147);
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.comboBox_Type);
            this.Controls.Add(this.button_Cancle);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Range);
            this.Controls.Add(this.textBox_MaxVersion);
            this.Controls.Add(this.label_MaxVersion);
            this.Controls.Add(this.textBox_MinVersion);
            this.Controls.Add(this.label_MinVersion);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionRangeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Version Range Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VersionRangeDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_MinVersion;
        private System.Windows.Forms.TextBox textBox_MinVersion;
        private System.Windows.Forms.TextBox textBox_MaxVersion;
        private System.Windows.Forms.Label label_MaxVersion;
        private System.Windows.Forms.Label label_Range;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancle;
        private System.Windows.Forms.ComboBox comboBox_Type;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
