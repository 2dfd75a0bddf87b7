// Stand-in for the maker's RenviNor.OSGi plug-in framework (a host, not served): the types that bundles see.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace RenviNor.OSGi
{
    /// <summary>Started and stopped by the framework, as a bundle's manifest names it.</summary>
    public interface IBundleActivator
    {
        void Start(IBundleContext context);

        void Stop(IBundleContext context);
    }

    public enum BundleState { Installed, Resolved, Starting, Active, Stopping, Uninstalled }

    /// <summary>Where a resource is looked for: the bundle's own folder.</summary>
    public enum ResourceLoadMode { Local }

    public class BundleException : Exception
    {
        public BundleException(string message) : base(message) { }

        public BundleException(string message, Exception innerException) : base(message, innerException) { }
    }

    public interface IBundle
    {
        long BundleID { get; }

        string Name { get; }

        string SymbolicName { get; }

        Version Version { get; }

        BundleState State { get; }

        /// <summary>Opens a file of the bundle; throws when it isn't there.</summary>
        Stream LoadResource(string resourceName, ResourceLoadMode loadMode);

        /// <summary>Finds a class in the bundle's assemblies, then among the framework's own; null when none has it.</summary>
        Type LoadClass(string className);

        void Start();

        void Stop();

        void Uninstall();
    }

    /// <summary>An extension that a bundle's manifest contributes to an extension point.</summary>
    public class Extension
    {
        public IBundle Owner { get; set; }

        public List<XmlNode> Data { get; set; }
    }

    public interface IBundleContext
    {
        IBundle Bundle { get; }

        void AddService<T>(object serviceInstance);

        void RemoveService<T>(object serviceInstance);

        T GetFirstOrDefaultService<T>();

        List<Extension> GetExtensions(string extensionPoint);
    }

    /// <summary>A version range: "1.0" (that version or later), or "[1.0,2.0]" with '(' and ')' for open ends.</summary>
    public class VersionRange
    {
        private readonly string _text;

        public VersionRange(string versionRange)
        {
            string text = versionRange.Trim();
            string[] bounds = text.Trim('[', ']', '(', ')').Split(',');
            this.Minimum = new Version(bounds[0].Trim());
            if (bounds.Length == 2)
            {
                if ("[(".IndexOf(text[0]) < 0 || "])".IndexOf(text[text.Length - 1]) < 0)
                    throw new FormatException(string.Format("'{0}' is not a version range.", versionRange));
                this.Maximum = new Version(bounds[1].Trim());
                this.MinimumInclusive = text[0] == '[';
                this.MaximumInclusive = text[text.Length - 1] == ']';
            }
            else if (bounds.Length == 1)
                this.MinimumInclusive = true;
            else
                throw new FormatException(string.Format("'{0}' is not a version range.", versionRange));
            this._text = text;
        }

        public Version Minimum { get; private set; }

        public Version Maximum { get; private set; }

        public bool MinimumInclusive { get; private set; }

        public bool MaximumInclusive { get; private set; }

        public bool IsIncluded(Version version)
        {
            int min = version.CompareTo(this.Minimum);
            if (min < 0 || (min == 0 && !this.MinimumInclusive))
                return false;
            if (this.Maximum == null)
                return true;
            int max = version.CompareTo(this.Maximum);
            return max < 0 || (max == 0 && this.MaximumInclusive);
        }

        public override string ToString()
        {
            return this._text;
        }
    }
}
