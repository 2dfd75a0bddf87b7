/*
 * Gives wizard pages a design-time Remove Page verb that deletes the page inside one designer
 * transaction, raising change notifications so the designer records the edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace RenviNor.ManifestEditor.Wizard
{
    public class WizardPageDesigner : ParentControlDesigner
    {
        public override DesignerVerbCollection Verbs
        {
            get
            {
                return new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb("Remove Page", handleRemovePage) });
            }
        }

        private void handleRemovePage(object sender, EventArgs e)
        {
            WizardPage page = Control as WizardPage;

            IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
            IComponentChangeService changeSvc = (IComponentChangeService)GetService(typeof(IComponentChangeService));

            DesignerTransaction trans = host.CreateTransaction("Remove Page");
            // A page inside a Wizard is dropped from both its Pages list and its Controls between
            // the changing and changed notices, then destroyed through the host.
            if (page.Parent is Wizard)
            {
                Wizard wizard = page.Parent as Wizard;
                changeSvc.OnComponentChanging(wizard, null);
                wizard.Pages.Remove(page);
                wizard.Controls.Remove(page);
                changeSvc.OnComponentChanged(wizard, null, null, null);
                host.DestroyComponent(page);
            }
            else
            {
                // A page with no Wizard parent is only disposed, not destroyed through the host.
                changeSvc.OnComponentChanging(page, null);
                page.Dispose();
                changeSvc.OnComponentChanged(page, null, null, null);
            }
            // Committing closes the transaction so the removal counts as one undoable action.
            trans.Commit();
        }
    }
}
