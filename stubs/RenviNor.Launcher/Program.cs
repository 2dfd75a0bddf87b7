// Stand-in for the host program of the RenviNor.OSGi framework (the maker's launcher, not served): it
// starts the runtime over the plugins folder, runs the Form service that the shell registers, and stops
// the bundles when that window closes. The host's part and no more.
using System;
using System.IO;
using System.Windows.Forms;
using RenviNor.BundleManagementService;
using RenviNor.OSGi.Framework;

namespace RenviNor.Launcher
{
    public static class Program
    {
        /// <summary>Takes the plugins folder as its argument; by default the one beside the program.</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            BundleRuntime runtime = new BundleRuntime(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins"));
            // The maker's management bundle would register its service; the stand-in is registered here.
            runtime.AddService<IBundleManagementService>(new LocalBundleManagementService(runtime));
            runtime.Start();
            Form mainForm = runtime.GetFirstOrDefaultService<Form>();
            if (mainForm != null)
                Application.Run(mainForm);
            runtime.Stop();
        }
    }
}
