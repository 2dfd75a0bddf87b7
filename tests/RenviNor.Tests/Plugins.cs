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
        public static string Create(params string[] bundles)
        {
            string path = Path.Combine(Path.GetTempPath(), "renvinor-" + Guid.NewGuid().ToString("N"));
            foreach (string bundle in bundles)
            {
                string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins", bundle);
                foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(path, bundle, file.Substring(source.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
                // A part's assembly is the one the tests load; the bundle's folder only needs it to be there.
                string assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, bundle + ".dll");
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
