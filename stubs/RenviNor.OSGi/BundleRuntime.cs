// Stand-in for the maker's RenviNor.OSGi plug-in framework (a host, not served): the runtime over a
// plugins folder. Each bundle's folder holds its Manifest.xml and its assemblies; the runtime reads every
// manifest, resolves the bundles, starts them through their activators and keeps a service registry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using RenviNor.OSGi.Configuration.BundleManifest;

namespace RenviNor.OSGi.Framework
{
    public class BundleRuntime
    {
        public const string ManifestFileName = "Manifest.xml";

        /// <summary>Left in a bundle's folder by Uninstall: the folder is removed at the next start.</summary>
        public const string UninstalledMarkerFileName = ".uninstalled";

        private readonly Dictionary<Type, List<object>> _services = new Dictionary<Type, List<object>>();

        public BundleRuntime(string pluginsPath)
        {
            this.PluginsPath = pluginsPath;
            this.Bundles = new List<IBundle>();
        }

        public string PluginsPath { get; private set; }

        public List<IBundle> Bundles { get; private set; }

        /// <summary>Installs every bundle of the plugins folder, resolves them, and starts them by start level.</summary>
        public void Start()
        {
            foreach (string folder in Directory.GetDirectories(this.PluginsPath).OrderBy(f => f, StringComparer.Ordinal))
            {
                if (File.Exists(Path.Combine(folder, UninstalledMarkerFileName)))
                {
                    Directory.Delete(folder, true);
                    continue;
                }
                string manifest = Path.Combine(folder, ManifestFileName);
                if (File.Exists(manifest))
                    this.Bundles.Add(new Bundle(this, this.Bundles.Count + 1, folder, BundleData.Load(manifest)));
            }
            foreach (Bundle bundle in this.Bundles)
                bundle.Resolve();
            foreach (Bundle bundle in this.Bundles.Cast<Bundle>().Where(b => b.IsStartedInitially).OrderBy(b => b.Data.StartLevel))
            {
                try
                {
                    bundle.Start();
                }
                catch (BundleException e)
                {
                    Utility.FileLogUtility.Error(e.ToString());
                }
            }
        }

        /// <summary>Stops the active bundles, the last started first.</summary>
        public void Stop()
        {
            foreach (Bundle bundle in this.Bundles.Cast<Bundle>().Where(b => b.State == BundleState.Active).OrderByDescending(b => b.StartOrder))
                bundle.Stop();
        }

        public IBundle GetBundleByID(long bundleID)
        {
            return this.Bundles.FirstOrDefault(b => b.BundleID == bundleID);
        }

        public IBundle GetBundleBySymbolicName(string symbolicName)
        {
            return this.Bundles.FirstOrDefault(b => b.SymbolicName == symbolicName && b.State != BundleState.Uninstalled);
        }

        public void AddService<T>(object serviceInstance)
        {
            lock (this._services)
            {
                List<object> list;
                if (!this._services.TryGetValue(typeof(T), out list))
                    this._services[typeof(T)] = list = new List<object>();
                list.Add(serviceInstance);
            }
        }

        public void RemoveService<T>(object serviceInstance)
        {
            lock (this._services)
            {
                List<object> list;
                if (this._services.TryGetValue(typeof(T), out list))
                    list.Remove(serviceInstance);
            }
        }

        public T GetFirstOrDefaultService<T>()
        {
            lock (this._services)
            {
                List<object> list;
                return this._services.TryGetValue(typeof(T), out list) && list.Count > 0 ? (T)list[0] : default(T);
            }
        }

        /// <summary>The extensions that the bundles not uninstalled contribute to an extension point.</summary>
        public List<Extension> GetExtensions(string extensionPoint)
        {
            return (from Bundle bundle in this.Bundles
                    where bundle.State != BundleState.Uninstalled
                    from ExtensionData data in bundle.Data.Extensions
                    where data.Point == extensionPoint
                    select new Extension { Owner = bundle, Data = data.ChildNodes.ToList() }).ToList();
        }

        internal int NextStartOrder;
    }

    internal class Bundle : IBundle
    {
        private readonly BundleRuntime _runtime;
        private readonly BundleContext _context;
        private List<Assembly> _assemblies;
        private IBundleActivator _activator;

        public Bundle(BundleRuntime runtime, long bundleID, string location, BundleData data)
        {
            this._runtime = runtime;
            this._context = new BundleContext(runtime, this);
            this.BundleID = bundleID;
            this.Location = location;
            this.Data = data;
            this.State = BundleState.Installed;
        }

        public BundleData Data { get; private set; }

        public long BundleID { get; private set; }

        public string Name { get { return this.Data.Name; } }

        public string SymbolicName { get { return this.Data.SymbolicName; } }

        public Version Version { get { return this.Data.Version; } }

        public BundleState State { get; private set; }

        public string Location { get; private set; }

        public int StartOrder { get; private set; }

        public bool IsFragment { get { return !string.IsNullOrEmpty(this.Data.HostBundleSymbolicName); } }

        public bool IsStartedInitially
        {
            get { return this.State == BundleState.Resolved && !this.IsFragment && this.Data.InitializedState == BundleInitializedState.Started; }
        }

        /// <summary>A bundle is resolved when every mandatory dependency (and a fragment's host) is there in a version that fits.</summary>
        public void Resolve()
        {
            bool resolved = this.Data.Runtime.Dependencies.Where(d => d.Resolution == ResolutionType.Mandatory && !string.IsNullOrEmpty(d.BundleSymbolicName))
                .All(d => this.IsPresent(d.BundleSymbolicName, d.BundleVersion));
            if (this.IsFragment)
                resolved &= this.IsPresent(this.Data.HostBundleSymbolicName, this.Data.HostBundleVersion);
            if (resolved)
                this.State = BundleState.Resolved;
        }

        private bool IsPresent(string symbolicName, VersionRange range)
        {
            IBundle bundle = this._runtime.GetBundleBySymbolicName(symbolicName);
            return bundle != null && (range == null || bundle.Version == null || range.IsIncluded(bundle.Version));
        }

        public Stream LoadResource(string resourceName, ResourceLoadMode loadMode)
        {
            string path = Path.Combine(this.Location, resourceName.Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
                throw new BundleException(string.Format("Bundle '{0}' has no resource '{1}'.", this.SymbolicName, resourceName));
            return File.OpenRead(path);
        }

        public Type LoadClass(string className)
        {
            foreach (Assembly assembly in this.Assemblies)
            {
                Type type = assembly.GetType(className);
                if (type != null)
                    return type;
            }
            return Type.GetType(className);
        }

        private List<Assembly> Assemblies
        {
            get
            {
                if (this._assemblies == null)
                    this._assemblies = this.Data.Runtime.Assemblies.Select(a => LoadAssembly(Path.Combine(this.Location, a.Path))).ToList();
                return this._assemblies;
            }
        }

        /// <summary>An assembly that the program has loaded already, or can find by name, is taken as it is; else it is loaded from the bundle's folder.</summary>
        private static Assembly LoadAssembly(string path)
        {
            AssemblyName name = AssemblyName.GetAssemblyName(path);
            try
            {
                return Assembly.Load(name);
            }
            catch (FileNotFoundException)
            {
                return Assembly.LoadFrom(path);
            }
        }

        public void Start()
        {
            if (this.State == BundleState.Active)
                return;
            if (this.State != BundleState.Resolved || this.IsFragment)
                throw new BundleException(string.Format("Bundle '{0}' can't be started in state {1}.", this.SymbolicName, this.State));
            this.State = BundleState.Starting;
            try
            {
                if (this.Data.Activator != null && !string.IsNullOrEmpty(this.Data.Activator.Type))
                {
                    Type type = this.LoadClass(this.Data.Activator.Type);
                    if (type == null)
                        throw new BundleException(string.Format("Bundle '{0}' has no activator '{1}'.", this.SymbolicName, this.Data.Activator.Type));
                    this._activator = (IBundleActivator)System.Activator.CreateInstance(type);
                    this._activator.Start(this._context);
                }
                this.State = BundleState.Active;
                this.StartOrder = ++this._runtime.NextStartOrder;
            }
            catch (Exception e)
            {
                this.State = BundleState.Resolved;
                this._activator = null;
                throw e as BundleException ?? new BundleException(string.Format("Bundle '{0}' failed to start.", this.SymbolicName), e);
            }
        }

        public void Stop()
        {
            if (this.State != BundleState.Active)
                throw new BundleException(string.Format("Bundle '{0}' can't be stopped in state {1}.", this.SymbolicName, this.State));
            this.State = BundleState.Stopping;
            try
            {
                if (this._activator != null)
                    this._activator.Stop(this._context);
            }
            finally
            {
                this._activator = null;
                this.State = BundleState.Resolved;
            }
        }

        /// <summary>Stops the bundle if it is active and marks its folder for removal at the next start.</summary>
        public void Uninstall()
        {
            if (this.State == BundleState.Uninstalled)
                throw new BundleException(string.Format("Bundle '{0}' is uninstalled already.", this.SymbolicName));
            if (this.State == BundleState.Active)
                this.Stop();
            File.WriteAllText(Path.Combine(this.Location, BundleRuntime.UninstalledMarkerFileName), string.Empty);
            this.State = BundleState.Uninstalled;
        }
    }

    internal class BundleContext : IBundleContext
    {
        private readonly BundleRuntime _runtime;

        public BundleContext(BundleRuntime runtime, IBundle bundle)
        {
            this._runtime = runtime;
            this.Bundle = bundle;
        }

        public IBundle Bundle { get; private set; }

        public void AddService<T>(object serviceInstance) { this._runtime.AddService<T>(serviceInstance); }

        public void RemoveService<T>(object serviceInstance) { this._runtime.RemoveService<T>(serviceInstance); }

        public T GetFirstOrDefaultService<T>() { return this._runtime.GetFirstOrDefaultService<T>(); }

        public List<Extension> GetExtensions(string extensionPoint) { return this._runtime.GetExtensions(extensionPoint); }
    }
}
