namespace RenviNor.ManifestEditor
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml;

    using RenviNor.OSGi.Configuration.BundleManifest;

    /// <summary>
    /// Manifest, version and assembly helpers shared by the editor pane and its dialogs.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// Reads the manifest file; a missing file or text that isn't a manifest gives an empty manifest.
        /// </summary>
        public static BundleData CreateBundleData(string manifestPath)
        {
            if (!File.Exists(manifestPath))
            {
                return new BundleData();
            }

            using (FileStream stream = File.OpenRead(manifestPath))
            {
                return CreateBundleData(manifestPath, stream) ?? new BundleData();
            }
        }

        /// <summary>
        /// Reads a manifest from a stream; null when the text isn't a manifest.
        /// </summary>
        public static BundleData CreateBundleData(string manifestPath, Stream stream)
        {
            try
            {
                return BundleData.Load(stream);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// The manifest XML of the pane's data and lists. A host bundle drops the host fields, a fragment the
        /// activator, start level and initial state.
        /// </summary>
        public static string ConverDataToString(
            BundleData data,
            IList<AssemblyData> assemblies,
            IList<DependencyData> dependencies,
            IList<ExtensionPointData> extensionPoints,
            IList<ExtensionDataWrapper> extensions,
            IList<ServiceDataWrapper> services,
            bool isHostBundleType)
        {
            BundleData manifest = new BundleData
            {
                Name = data.Name,
                SymbolicName = data.SymbolicName,
                Version = data.Version,
                BundleInfo = data.BundleInfo
            };
            if (isHostBundleType)
            {
                manifest.StartLevel = data.StartLevel;
                manifest.InitializedState = data.InitializedState;
                manifest.Activator = data.Activator;
            }
            else
            {
                manifest.HostBundleSymbolicName = data.HostBundleSymbolicName;
                manifest.HostBundleVersion = data.HostBundleVersion;
            }

            manifest.Runtime.Assemblies.AddRange(assemblies);
            manifest.Runtime.Dependencies.AddRange(dependencies);
            manifest.ExtensionPoints.AddRange(extensionPoints);
            foreach (ServiceDataWrapper service in services)
            {
                manifest.Services.Add(new ServiceData { Type = service.Type, Interfaces = service.Interfaces.Split(';') });
            }

            foreach (ExtensionDataWrapper extension in extensions)
            {
                // The wrapper holds the extension's elements without the manifest namespace; they are read back
                // into it here.
                XmlDocument document = new XmlDocument();
                document.LoadXml(string.Format("<Extension xmlns=\"{0}\">{1}</Extension>", BundleData.Namespace, extension.Data.Replace("\uFEFF", string.Empty)));
                manifest.Extensions.Add(new ExtensionData { Point = extension.Point, ChildNodes = document.DocumentElement.ChildNodes.Cast<XmlNode>().ToArray() });
            }

            using (MemoryStream stream = new MemoryStream())
            {
                manifest.Save(stream);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// The version the text names, such as 1.0.0.0, or 3 for 3.0; null when it isn't one.
        /// </summary>
        public static Version ValidateVersionText(string versionText)
        {
            Version version;
            int major;
            if (int.TryParse(versionText, NumberStyles.None, CultureInfo.InvariantCulture, out major))
            {
                return new Version(major, 0);
            }

            return Version.TryParse(versionText, out version) ? version : null;
        }

        /// <summary>
        /// The culture of the installed user interface, which the resources follow.
        /// </summary>
        public static CultureInfo GetInstalledCultureInfo()
        {
            return CultureInfo.InstalledUICulture;
        }

        /// <summary>
        /// Whether the file is a bundle manifest, Manifest.xml.
        /// </summary>
        public static bool IsManifestFile(string fileName)
        {
            return string.Equals(Path.GetFileName(fileName), "Manifest.xml", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The assembly's identity read from its file; null when it isn't an assembly.
        /// </summary>
        public static Microsoft.Cci.IAssembly LoadAssembly(string filePath)
        {
            try
            {
                return new Microsoft.Cci.Assembly(filePath);
            }
            catch (Exception e)
            {
                if (e is IOException || e is BadImageFormatException || e is ArgumentException)
                {
                    return null;
                }
                throw;
            }
        }

        /// <summary>
        /// The classes of an assembly by full name, each with whether it is public and the interfaces it
        /// implements; null when the file can't be loaded.
        /// </summary>
        public static Dictionary<string, RenviNor.OSGi.Utility.Tuple<bool, List<string>>> LoadAssemblyTypes(string filePath)
        {
            Type[] types;
            try
            {
                types = Assembly.LoadFile(Path.GetFullPath(filePath)).GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            catch (Exception e)
            {
                if (e is IOException || e is BadImageFormatException || e is ArgumentException)
                {
                    return null;
                }
                throw;
            }

            Dictionary<string, RenviNor.OSGi.Utility.Tuple<bool, List<string>>> result = new Dictionary<string, RenviNor.OSGi.Utility.Tuple<bool, List<string>>>();
            foreach (Type type in types.Where(t => t.IsClass))
            {
                result[type.FullName] = RenviNor.OSGi.Utility.TupleUtility.CreateTuple(
                    type.IsPublic || type.IsNestedPublic,
                    type.GetInterfaces().Select(i => i.FullName).ToList());
            }
            return result;
        }
    }
}
