/*
 * A wizard control that keeps the index of the shown page and switches pages by making only that
 * page visible. The Back, Next and Cancel buttons sit in a panel docked at the bottom. The first
 * page is activated when the control loads. Next raises the current page's CloseFromNext,
 * activates the following page and then raises its ShowFromNext. Back moves one page back without
 * raising any page event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenviNor.ManifestEditor.Wizard
{
    /// <summary>
    /// Shows its pages one at a time, in order, with Back, Next and Cancel below them. Next on a finish page is
    /// Finish and closes the form; Cancel closes it unless CloseFromCancel cancels that.
    /// </summary>
    public class Wizard : UserControl
    {
        private readonly Panel buttonPanel = new Panel();
        private readonly Button backButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button cancelButton = new Button();
        /// <summary>
        /// Stays -1 until a page is activated, so OnLoad activates the first page only once; with
        /// an empty Pages list nothing is ever activated.
        /// </summary>
        private int pageIndex = -1;

        public Wizard()
        {
            this.Pages = new List<WizardPage>();
            this.backButton.Text = "< Back";
            this.nextButton.Text = "Next >";
            this.cancelButton.Text = "Cancel";
            // PlaceButtons lines them up at the right whenever the panel is resized.
            foreach (Button button in new[] { this.backButton, this.nextButton, this.cancelButton })
            {
                button.Size = new Size(75, 23);
                button.Top = 12;
                this.buttonPanel.Controls.Add(button);
            }
            // Buttons 23 high at top 12 in a 48 high panel leave 13 pixels below them.
            this.buttonPanel.Height = 48;
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Resize += (sender, e) => this.PlaceButtons();
            this.Controls.Add(this.buttonPanel);

            this.backButton.Click += (sender, e) => this.ActivatePage(this.pageIndex - 1);
            this.nextButton.Click += this.NextButton_Click;
            this.cancelButton.Click += this.CancelButton_Click;
        }

        /// <summary>
        /// Raised before Cancel closes the form; setting Cancel keeps it open.
        /// </summary>
        public event CancelEventHandler CloseFromCancel;

        /// <summary>
        /// Content serialization makes the designer write the pages into this list rather than
        /// replace the list itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<WizardPage> Pages { get; private set; }

        /// <summary>
        /// Hidden from the property grid and never serialized; pages set these at run time, and
        /// ActivatePage turns all three back on at every page change except Back on the first page.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NextEnabled
        {
            get { return this.nextButton.Enabled; }
            set { this.nextButton.Enabled = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BackEnabled
        {
            get { return this.backButton.Enabled; }
            set { this.backButton.Enabled = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CancelEnabled
        {
            get { return this.cancelButton.Enabled; }
            set { this.cancelButton.Enabled = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docked first, the buttons keep the bottom and the pages fill the rest.
            this.buttonPanel.SendToBack();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.pageIndex < 0 && this.Pages.Count > 0)
            {
                this.ActivatePage(0);
            }
        }

        private void PlaceButtons()
        {
            // Example with a panel 500 wide: right is 488, Cancel's left is 413, Next's is 413 -
            // 12 - 75 = 326 and Back's is 326 - 6 - 75 = 245, so Back and Next sit closer together
            // than Next and Cancel.
            int right = this.buttonPanel.ClientSize.Width - 12;
            this.cancelButton.Left = right - this.cancelButton.Width;
            this.nextButton.Left = this.cancelButton.Left - 12 - this.nextButton.Width;
            this.backButton.Left = this.nextButton.Left - 6 - this.backButton.Width;
        }

        private void ActivatePage(int index)
        {
            // Precondition: index is within Pages, otherwise the indexer below throws before
            // anything changes.
            this.pageIndex = index;
            WizardPage page = this.Pages[index];
            foreach (WizardPage item in this.Pages)
            {
                item.Visible = item == page;
            }
            this.BackEnabled = index > 0;
            this.NextEnabled = true;
            this.CancelEnabled = true;
            this.nextButton.Text = page.IsFinishPage ? "Finish" : "Next >";
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            // On a finish page Next acts as Finish and closes the host form without raising
            // CloseFromNext.
            WizardPage page = this.Pages[this.pageIndex];
            if (page.IsFinishPage)
            {
                this.FindForm().Close();
                return;
            }

            // Precondition: every page that is not a finish page has a page after it; this lookup
            // happens before any event is raised.
            WizardPage next = this.Pages[this.pageIndex + 1];
            // PageEventArgs carries nothing, so a CloseFromNext handler cannot stop the move. The
            // order is leave event, switch, then enter event. ShowFromNext handlers therefore run
            // after the buttons are reset and can disable them again.
            page.OnCloseFromNext(new PageEventArgs());
            this.ActivatePage(this.pageIndex + 1);
            next.OnShowFromNext();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // A new CancelEventArgs starts with Cancel false, so with no handler Cancel always
            // closes the form; a handler keeps the form open by setting Cancel to true.
            CancelEventArgs args = new CancelEventArgs();
            if (this.CloseFromCancel != null)
            {
                this.CloseFromCancel(this, args);
            }
            if (!args.Cancel)
            {
                this.FindForm().Close();
            }
        }
    }
}
