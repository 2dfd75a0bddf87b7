using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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

        public static BundleRuntime Start(params string[] bundles)
        {
            BundleRuntime runtime = new BundleRuntime(Create(bundles));
            runtime.Start();
            return runtime;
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
