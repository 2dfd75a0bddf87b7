// Stand-in for the maker's bundle manifest model RenviNor.OSGi.Configuration.BundleManifest (part of the
// RenviNor.OSGi framework, not served): a bundle's Manifest.xml, read and written as XML in the default
// namespace urn:uiosp-bundle-manifest-2.0, the root element carrying the bundle's Version.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RenviNor.OSGi.Configuration.BundleManifest
{
    public enum ActivatorPolicy { Lazy, Manual }

    public enum BundleInitializedState { Started, Stopped }

    public enum ResolutionType { Mandatory, Optional }

    [XmlRoot("Bundle", Namespace = BundleData.Namespace)]
    public class BundleData
    {
        public const string Namespace = "urn:uiosp-bundle-manifest-2.0";

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(BundleData));

        public BundleData()
        {
            this.StartLevel = -1;
            this.Runtime = new RuntimeData();
            this.Services = new List<ServiceData>();
            this.ExtensionPoints = new List<ExtensionPointData>();
            this.Extensions = new List<ExtensionData>();
        }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string SymbolicName { get; set; }

        [XmlIgnore]
        public Version Version { get; set; }

        [XmlAttribute("Version"), Browsable(false)]
        public string VersionText
        {
            get { return this.Version == null ? null : this.Version.ToString(); }
            set { this.Version = string.IsNullOrEmpty(value) ? null : new Version(value); }
        }

        [XmlAttribute, DefaultValue(-1)]
        public int StartLevel { get; set; }

        [XmlAttribute, DefaultValue(BundleInitializedState.Started)]
        public BundleInitializedState InitializedState { get; set; }

        [XmlAttribute]
        public string HostBundleSymbolicName { get; set; }

        [XmlIgnore]
        public VersionRange HostBundleVersion { get; set; }

        [XmlAttribute("HostBundleVersion"), Browsable(false)]
        public string HostBundleVersionText
        {
            get { return this.HostBundleVersion == null ? null : this.HostBundleVersion.ToString(); }
            set { this.HostBundleVersion = string.IsNullOrEmpty(value) ? null : new VersionRange(value); }
        }

        public BundleInfoData BundleInfo { get; set; }

        public ActivatorData Activator { get; set; }

        public RuntimeData Runtime { get; set; }

        [XmlArrayItem("Service")]
        public List<ServiceData> Services { get; set; }

        [XmlElement("ExtensionPoint")]
        public List<ExtensionPointData> ExtensionPoints { get; set; }

        [XmlElement("Extension")]
        public List<ExtensionData> Extensions { get; set; }

        /// <summary>Reads a manifest; throws InvalidOperationException for text that isn't one.</summary>
        public static BundleData Load(Stream stream)
        {
            return (BundleData)Serializer.Deserialize(stream);
        }

        public static BundleData Load(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return Load(stream);
            }
        }

        public void Save(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new System.Text.UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                namespaces.Add(string.Empty, Namespace);
                Serializer.Serialize(writer, this, namespaces);
            }
        }
    }

    public class BundleInfoData
    {
        [XmlAttribute] public string ManifestVersion { get; set; }
        [XmlAttribute] public string UpdateLocation { get; set; }
        [XmlAttribute] public string Category { get; set; }
        [XmlAttribute] public string DocumentLocation { get; set; }
        [XmlAttribute] public string Author { get; set; }
        [XmlAttribute] public string Description { get; set; }
        [XmlAttribute] public string ContactAddress { get; set; }
        [XmlAttribute] public string Copyright { get; set; }
    }

    public class ActivatorData
    {
        [XmlAttribute] public string Type { get; set; }

        [XmlAttribute, DefaultValue(ActivatorPolicy.Lazy)]
        public ActivatorPolicy Policy { get; set; }
    }

    public class RuntimeData
    {
        public RuntimeData()
        {
            this.Assemblies = new List<AssemblyData>();
            this.Dependencies = new List<DependencyData>();
        }

        [XmlElement("Assembly")]
        public List<AssemblyData> Assemblies { get; set; }

        [XmlElement("Dependency")]
        public List<DependencyData> Dependencies { get; set; }
    }

    public class AssemblyData
    {
        [XmlAttribute] public string Path { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool Share { get; set; }

        [XmlAttribute, DefaultValue(false)]
        public bool MultipleVersions { get; set; }
    }

    public class DependencyData
    {
        public DependencyData()
        {
            this.BundleSymbolicName = string.Empty;
            this.AssemblyName = string.Empty;
        }

        [XmlAttribute, DefaultValue("")] public string BundleSymbolicName { get; set; }

        [XmlIgnore] public VersionRange BundleVersion { get; set; }

        [XmlAttribute, DefaultValue("")] public string AssemblyName { get; set; }

        [XmlIgnore] public VersionRange AssemblyVersion { get; set; }

        [XmlAttribute, DefaultValue(ResolutionType.Mandatory)]
        public ResolutionType Resolution { get; set; }

        [XmlAttribute("BundleVersion"), Browsable(false)]
        public string BundleVersionText
        {
            get { return this.BundleVersion == null ? null : this.BundleVersion.ToString(); }
            set { this.BundleVersion = string.IsNullOrEmpty(value) ? null : new VersionRange(value); }
        }

        [XmlAttribute("AssemblyVersion"), Browsable(false)]
        public string AssemblyVersionText
        {
            get { return this.AssemblyVersion == null ? null : this.AssemblyVersion.ToString(); }
            set { this.AssemblyVersion = string.IsNullOrEmpty(value) ? null : new VersionRange(value); }
        }
    }

    public class ServiceData
    {
        [XmlAttribute] public string Type { get; set; }

        [XmlElement("Interface")]
        public string[] Interfaces { get; set; }
    }

    public class ExtensionPointData
    {
        [XmlAttribute] public string Point { get; set; }
        [XmlAttribute] public string Schema { get; set; }
    }

    public class ExtensionData
    {
        private XmlNode[] _childNodes = new XmlNode[0];

        [XmlAttribute] public string Point { get; set; }

        /// <summary>The extension's own XML, as it stands in the manifest; empty, never null, when it has none.</summary>
        [XmlAnyElement, XmlText]
        public XmlNode[] ChildNodes
        {
            get { return this._childNodes; }
            set { this._childNodes = value ?? new XmlNode[0]; }
        }
    }
}
