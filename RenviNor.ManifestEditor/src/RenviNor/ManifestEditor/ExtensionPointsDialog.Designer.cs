namespace RenviNor.ManifestEditor
{
    partial class ExtensionPointsDialog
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
            this.label_Point = new System.Windows.Forms.Label();
            this.textBox_Point = new System.Windows.Forms.TextBox();
            this.label_Schema = new System.Windows.Forms.Label();
            this.textBox_Schema = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancle = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Point
            // 
            this.label_Point.AutoSize = true;
            this.label_Point.Location = new System.Drawing.Point(12, 18);
            this.label_Point.Name = "label_Point";
            // 
            // textBox_Point
            // 
            this.textBox_Point.Location = new System.Drawing.Point(110, 15);
            this.textBox_Point.Name = "textBox_Point";
            this.textBox_Point.Size = new System.Drawing.Size(260, 21);
            this.textBox_Point.TabIndex = 0;
            this.textBox_Point.TextChanged += new System.EventHandler(this.textBox_Point_TextChanged);
            // 
            // label_Schema
            // 
            this.label_Schema.AutoSize = true;
            this.label_Schema.Location = new System.Drawing.Point(12, 51);
            this.label_Schema.Name = "label_Schema";
            // 
            // textBox_Schema
            // 
            this.textBox_Schema.Location = new System.Drawing.Point(110, 48);
            this.textBox_Schema.Name = "textBox_Schema";
            this.textBox_Schema.Size = new System.Drawing.Size(260, 21);
            this.textBox_Schema.TabIndex = 1;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Enabled = false;
            this.button_OK.Location = new System.Drawing.Point(214, 90);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancle
            // 
            this.button_Cancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancle.Location = new System.Drawing.Point(295, 90);
            this.button_Cancle.Name = "button_Cancle";
            this.button_Cancle.Size = new System.Drawing.Size(75, 23);
            this.button_Cancle.TabIndex = 3;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ExtensionPointsDialog
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancle;
            this.ClientSize = new System.Drawing.Size(395, 128);
            this.Controls.Add(this.label_Point);
            this.Controls.Add(this.textBox_Point);
            this.Controls.Add(this.label_Schema);
            this.Controls.Add(this.textBox_Schema);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExtensionPointsDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Point;
        private System.Windows.Forms.TextBox textBox_Point;
        private System.Windows.Forms.Label label_Schema;
        private System.Windows.Forms.TextBox textBox_Schema;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancle;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
