/*
 * The shell's main window. Each contributed application gets a hidden tree in the navigate bar and
 * a button below it, and the first application added is shown. Selecting a tree node shows that
 * menu's control in the content area. The control is created from the contributing bundle on first
 * use and reused afterwards, so it keeps its state between visits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenviNor.OSGi.Utility;
using RenviNor.WinFormShellPlugin.ExtensionModel;

namespace RenviNor.WinFormShellPlugin {
    /// <summary>
    /// Outlook style main form of the shell: the navigate bar on the left shows the menus of the selected
    /// application, with a button for each application below them; the content area on the right shows the
    /// control of the selected menu.
    /// </summary>
    public class OutlookStyleMainForm : Form {
        private SplitContainer _splitContainer;
        private Label _applicationCaptionLabel;
        private Panel _navigateBarPanel;
        private FlowLayoutPanel _applicationButtonsPanel;
        private Label _contentCaptionLabel;
        private Panel _contentPanel;
        /// <summary>
        /// Controls created so far, keyed by menu; only ShowMenuControl adds entries and nothing
        /// removes them, so each control lives as long as the form.
        /// </summary>
        private Dictionary<WinShellMenu, Control> _menuControls = new Dictionary<WinShellMenu, Control>();

        /// <summary>
        /// Initialize a new instance of OutlookStyleMainForm class with the applications that the bundles contribute.
        /// </summary>
        public OutlookStyleMainForm() {
            this.InitializeComponent();

            // Applications are read once, when the form is built, from the extensions of the
            // shell's extension point.
            foreach (WinShellApplication application in WinShellApplication.CreateApplications(Activator.Context)) {
                this.AddApplication(application);
            }
        }

        #region Layout

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent() {
            _splitContainer = new SplitContainer();
            _applicationCaptionLabel = CreateCaptionLabel();
            _navigateBarPanel = new Panel();
            _applicationButtonsPanel = new FlowLayoutPanel();
            _contentCaptionLabel = CreateCaptionLabel();
            _contentPanel = new Panel();
            this.SuspendLayout();

            _navigateBarPanel.Dock = DockStyle.Fill;
            _applicationButtonsPanel.Dock = DockStyle.Bottom;
            _applicationButtonsPanel.FlowDirection = FlowDirection.TopDown;
            _applicationButtonsPanel.WrapContents = false;
            _applicationButtonsPanel.AutoSize = true;
            _contentPanel.Dock = DockStyle.Fill;

            _splitContainer.Dock = DockStyle.Fill;
            _splitContainer.FixedPanel = FixedPanel.Panel1;
            _splitContainer.Panel1.Controls.Add(_navigateBarPanel);
            _splitContainer.Panel1.Controls.Add(_applicationButtonsPanel);
            _splitContainer.Panel1.Controls.Add(_applicationCaptionLabel);
            _splitContainer.Panel2.Controls.Add(_contentPanel);
            _splitContainer.Panel2.Controls.Add(_contentCaptionLabel);

            this.Controls.Add(_splitContainer);
            this.ClientSize = new Size(1000, 640);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RenviNor";
            this.ResumeLayout();
            _splitContainer.SplitterDistance = 220;
        }

        /// <summary>
        /// Used for both caption bars; each is docked to the top of its panel above the content
        /// that fills the rest.
        /// </summary>
        private static Label CreateCaptionLabel() {
            Label label = new Label();
            label.Dock = DockStyle.Top;
            label.Height = 28;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.BackColor = SystemColors.ActiveCaption;
            label.ForeColor = SystemColors.ActiveCaptionText;
            label.Font = new Font(SystemFonts.CaptionFont.Name, 11.0F, FontStyle.Bold, GraphicsUnit.Point);
            return label;
        }

        #endregion

        /// <summary>
        /// Adds the navigate tree of an application, and the button that shows it.
        /// </summary>
        private void AddApplication(WinShellApplication application) {
            NavigateBarTreeView treeView = new NavigateBarTreeView(application);
            treeView.Dock = DockStyle.Fill;
            treeView.Visible = false;
            // GetMenu maps the selected node back to its menu; a null result is ignored by
            // ShowMenuControl.
            treeView.AfterSelect += (sender, e) => this.ShowMenuControl(application, treeView.GetMenu(e.Node));
            _navigateBarPanel.Controls.Add(treeView);

            Button button = new Button();
            button.Text = application.Text;
            // The width is taken from the splitter distance when the button is made: 220 - 8 = 212
            // pixels. It does not follow later splitter moves.
            button.Width = _splitContainer.SplitterDistance - 8;
            button.Height = 32;
            new ToolTip().SetToolTip(button, application.Tooltip);
            button.Click += (sender, e) => this.ShowApplication(application, treeView);
            _applicationButtonsPanel.Controls.Add(button);

            // The navigate panel holds only trees, so a count of one means this is the first
            // application, which is shown at once.
            if (_navigateBarPanel.Controls.Count == 1) {
                this.ShowApplication(application, treeView);
            }
        }

        /// <summary>
        /// Shows the navigate tree of an application and hides the others.
        /// </summary>
        private void ShowApplication(WinShellApplication application, NavigateBarTreeView treeView) {
            foreach (Control control in _navigateBarPanel.Controls) {
                // Every tree but the chosen one is hidden; the content area keeps whatever control
                // it last showed.
                control.Visible = control == treeView;
            }
            _applicationCaptionLabel.Text = application.Text;
        }

        /// <summary>
        /// Shows the control that the selected menu names in the content area.
        /// </summary>
        private void ShowMenuControl(WinShellApplication application, WinShellMenu menu) {
            // A node without a menu, or a menu with no class name, leaves the content area
            // unchanged.
            if (menu == null || string.IsNullOrEmpty(menu.Class)) {
                return;
            }

            Control control;
            if (!_menuControls.TryGetValue(menu, out control)) {
                // The class is loaded from the bundle that contributed the application; a missing
                // type is logged and nothing is shown.
                Type type = application.Bundle.LoadClass(menu.Class);
                if (type == null) {
                    FileLogUtility.Error(string.Format("Bundle '{0}' has no control class '{1}' for menu '{2}'.", application.Bundle.SymbolicName, menu.Class, menu.Text));
                    return;
                }
                // System.Activator is spelled out because Activator alone names the shell's own
                // class. The type needs a public parameterless constructor and must derive from
                // Control, or CreateInstance or the cast throws.
                control = (Control)System.Activator.CreateInstance(type);
                control.Dock = DockStyle.Fill;
                _menuControls.Add(menu, control);
            }

            // Clear removes the previous control from the panel without disposing it, so its
            // cached instance can be added back later.
            _contentPanel.Controls.Clear();
            _contentPanel.Controls.Add(control);
            _contentCaptionLabel.Text = menu.Text;
        }
    }
}
