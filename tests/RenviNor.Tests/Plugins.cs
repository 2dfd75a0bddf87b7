using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenviNor.BundleManagementService;
using RenviNor.OSGi.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenviNor.Tests
{
    /// <summary>A plugins folder of its own for a test, copied from the bundles laid out beside the tests.</summary>
    internal static class Plugins
    {
        /// <summary>The folder of the test assembly, beside which the bundles are laid out; the tests run in the test host's app domain, whose base is elsewhere.</summary>
        public static readonly string BaseDirectory = Path.GetDirectoryName(typeof(Plugins).Assembly.Location);

        public static string Create(params string[] bundles)
        {
            string path = Path.Combine(Path.GetTempPath(), "renvinor-" + Guid.NewGuid().ToString("N"));
            foreach (string bundle in bundles)
            {
                string source = Path.Combine(BaseDirectory, "plugins", bundle);
                foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(path, bundle, file.Substring(source.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
                // A part's assembly is the one the tests load; the bundle's folder only needs it to be there.
                string assembly = Path.Combine(BaseDirectory, bundle + ".dll");
                if (File.Exists(assembly))
                    File.Copy(assembly, Path.Combine(path, bundle, bundle + ".dll"));
            }
            return path;
        }

        /// <summary>Starts the bundles as the launcher does, with the management service registered.</summary>
        public static BundleRuntime Start(params string[] bundles)
        {
            return Start(Create(bundles));
        }

        public static BundleRuntime Start(string path)
        {
            BundleRuntime runtime = new BundleRuntime(path);
            runtime.AddService<IBundleManagementService>(new LocalBundleManagementService(runtime));
            runtime.Start();
            return runtime;
        }

        /// <summary>Runs an action and answers the text of each message box it shows, closing them.</summary>
        public static List<string> MessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return texts;
        }

        /// <summary>Runs an action that shows a modal form of type T, and answers that form with the steps given, one at a time.</summary>
        public static void Answer<T>(Action action, params Action<T>[] steps) where T : Form
        {
            Exception failure = null;
            int step = 0;
            T form = null;
            List<T> before = Application.OpenForms.OfType<T>().ToList();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Later steps keep to the form the first one found, even when it is hidden meanwhile.
                form = form ?? Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (form == null || form.IsDisposed || step == steps.Length)
                    return;
                try
                {
                    steps[step++](form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    step = steps.Length;
                    form.Dispose();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            if (failure != null)
                throw new Exception("The answer to " + typeof(T).Name + " failed.", failure);
        }

        /// <summary>A control of a form or control by its name.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static IEnumerable<T> FindControls<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T found in FindControls<T>(child))
                    yield return found;
            }
        }
    }
}
