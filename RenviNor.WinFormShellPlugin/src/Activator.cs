using RenviNor.OSGi;
using System.Windows.Forms;

namespace RenviNor.WinFormShellPlugin {
    /// <summary>
    /// Bundle activator for winform shell plugin bundle.
    /// </summary>
    public class Activator : IBundleActivator {
        /// <summary>
        /// Gets an IBundleContext instance to access to OSGi service registration and other runtime services.
        /// </summary>
        public static IBundleContext Context { get; private set; }

        /// <summary>
        /// Gets a form instance which is used as the main form of winform shell.
        /// </summary>
        public static Form MainForm { get; private set; }

        /// <summary>
        /// Starts the winform shell plugin bundle.
        /// </summary>
        /// <param name="context">An IBundleContext instance to access to OSGi service registration and other runtime services.</param>
        public void Start(IBundleContext context) {
            // Context is assigned before the main form is built, so code run during form
            // construction can already reach it.
            Activator.Context = context;
            Activator.MainForm = new OutlookStyleMainForm();
            context.AddService<Form>(MainForm);
        }

        /// <summary>
        /// Stops the winform shell plugin bundle.
        /// </summary>
        /// <param name="context">An IBundleContext instance to access to OSGi service registration and other runtime services.</param>
        public void Stop(IBundleContext context) {
            // The form service is withdrawn before the close is queued, so consumers stop
            // receiving the form first.
            context.RemoveService<Form>(MainForm);
            CloseFormDelegate d = () => { Activator.MainForm.Close(); };
            // The close is posted with BeginInvoke and not awaited, from the form's own thread
            // too, and a form that is already disposed or has no window is left alone.
            if (!MainForm.IsDisposed && MainForm.IsHandleCreated)
                MainForm.BeginInvoke(d);
        }
    }
}
