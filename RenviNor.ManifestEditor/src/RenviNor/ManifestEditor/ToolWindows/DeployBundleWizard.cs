/*
 * Wraps a fill-docked user control in a centered dialog, forwarding the project directory and name
 * to it through write-only properties.
 */
using System;
using System.Windows.Forms;

namespace RenviNor.ManifestEditor.ToolWindows
{
    public class DeployBundleWizard : Form
    {
        private System.ComponentModel.IContainer components;
        private DeployBundleWizardUserControl DeployBundleWizardUserControl;

        public DeployBundleWizard(String currentProjectDirectory, String currentProjectName)
        {
            // Must run before the property setters below, because they write straight into the
            // user control that is created here.
            InitializeComponent();
            CurrentDirectory = currentProjectDirectory;
            CurrentProjectName = currentProjectName;
            // Replaces the title text set during initialization with the resource string.
            this.Text = Resources.WIZARD_TITLE;
        }

        public string CurrentDirectory
        {
            set { this.DeployBundleWizardUserControl.CurrentProjectDirectory = value; }
        }

        public string CurrentProjectName
        {
            set { this.DeployBundleWizardUserControl.CurrentProjectName = value; }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeployBundleWizard));
            this.DeployBundleWizardUserControl = new DeployBundleWizardUserControl();
            this.SuspendLayout();
            // 
            // DeployBundleWizardUserControl
            // 
            this.DeployBundleWizardUserControl.CurrentProjectDirectory = "";
            this.DeployBundleWizardUserControl.CurrentProjectName = null;
            this.DeployBundleWizardUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeployBundleWizardUserControl.Location = new System.Drawing.Point(0, 0);
            this.DeployBundleWizardUserControl.Name = "DeployBundleWizardUserControl";
            this.DeployBundleWizardUserControl.Size = new System.Drawing.Size(656, 334);
            this.DeployBundleWizardUserControl.TabIndex = 0;
            // 
            // DeployBundleWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 334);
            this.Controls.Add(this.DeployBundleWizardUserControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeployBundleWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发布插件";
            this.ResumeLayout(false);
        }
    }
}
