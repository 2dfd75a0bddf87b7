using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenviNor.ManifestEditor.Wizard
{
    /// <summary>
    /// A page of a Wizard. ShowFromNext is raised when Next enters it, CloseFromNext when Next leaves it; on a
    /// finish page Next is Finish.
    /// </summary>
    [Designer(typeof(WizardPageDesigner))]
    public class WizardPage : Panel
    {
        public event EventHandler ShowFromNext;

        public event PageEventHandler CloseFromNext;

        [DefaultValue(false)]
        public bool IsFinishPage { get; set; }

        internal void OnShowFromNext()
        {
            if (this.ShowFromNext != null)
            {
                this.ShowFromNext(this, EventArgs.Empty);
            }
        }

        internal void OnCloseFromNext(PageEventArgs e)
        {
            if (this.CloseFromNext != null)
            {
                this.CloseFromNext(this, e);
            }
        }
    }
}
