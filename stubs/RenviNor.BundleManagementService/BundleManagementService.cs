// Stand-in for the maker's bundle management bundle, RenviNor.BundleManagementService (not served): the local
// bundles of the RenviNor.OSGi runtime stand-in, what their state allows, and installation from the bundle
// repository into the plugins folder. The launcher registers it as a service, as the maker's bundle would.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using RenviNor.iOpenWorks.BundleRepository;
using RenviNor.iOpenWorks.BundleRepository.OpenAPI;
using RenviNor.OSGi;
using RenviNor.OSGi.Framework;

namespace RenviNor.BundleManagementService
{
    public interface IBundleManagementService
    {
        List<IBundle> GetLocalBundles();

        bool IsBundleAllowedToStart(long bundleID);

        bool IsBundleAllowedToStop(long bundleID);

        bool IsBundleAllowedToUninstall(long bundleID);

        void StartBundle(long bundleID);

        void StopBundle(long bundleID);

        void UninstallBundle(long bundleID);

        /// <summary>Fetches each bundle from the repository into the plugins folder; it is started at the next start.</summary>
        void InstallBundles(List<RequestBundle> requestBundles, IInstallationProgressReport progressReport);
    }

    public interface IInstallationProgressReport
    {
        void ClearProgressReport();

        void AppendProgressItem(ProgressReportItem item);
    }

    public class ProgressReportItem
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public int Percentage { get; set; }
    }

    public class LocalBundleManagementService : IBundleManagementService
    {
        private readonly BundleRuntime _runtime;

        public LocalBundleManagementService(BundleRuntime runtime)
        {
            this._runtime = runtime;
        }

        public List<IBundle> GetLocalBundles()
        {
            return new List<IBundle>(this._runtime.Bundles);
        }

        public bool IsBundleAllowedToStart(long bundleID)
        {
            return this.GetState(bundleID) == BundleState.Resolved;
        }

        public bool IsBundleAllowedToStop(long bundleID)
        {
            return this.GetState(bundleID) == BundleState.Active;
        }

        public bool IsBundleAllowedToUninstall(long bundleID)
        {
            BundleState? state = this.GetState(bundleID);
            return state == BundleState.Installed || state == BundleState.Resolved || state == BundleState.Active;
        }

        public void StartBundle(long bundleID)
        {
            this.GetBundle(bundleID).Start();
        }

        public void StopBundle(long bundleID)
        {
            this.GetBundle(bundleID).Stop();
        }

        public void UninstallBundle(long bundleID)
        {
            this.GetBundle(bundleID).Uninstall();
        }

        public void InstallBundles(List<RequestBundle> requestBundles, IInstallationProgressReport progressReport)
        {
            progressReport.ClearProgressReport();
            BundleRepositoryBrowserService repository = BundleRepositoryServiceUtility.BundleRepositoryServiceInstance;
            for (int i = 0; i < requestBundles.Count; i++)
            {
                RequestBundle bundle = requestBundles[i];
                string message;
                try
                {
                    string folder = Path.Combine(this._runtime.PluginsPath, bundle.SymbolicName);
                    if (Directory.Exists(folder))
                        Directory.Delete(folder, true);
                    using (ZipArchive archive = new ZipArchive(new MemoryStream(repository.DownloadBundle(bundle.BundleId))))
                    {
                        archive.ExtractToDirectory(folder);
                    }
                    message = string.Format("插件 {0} {1} 安装完毕。", bundle.SymbolicName, bundle.Version);
                }
                catch (IOException e)
                {
                    message = string.Format("插件 {0} {1} 安装失败：{2}", bundle.SymbolicName, bundle.Version, e.Message);
                }
                progressReport.AppendProgressItem(new ProgressReportItem { Title = bundle.Name, Message = message, Percentage = (i + 1) * 100 / requestBundles.Count });
            }
        }

        private IBundle GetBundle(long bundleID)
        {
            IBundle bundle = this._runtime.GetBundleByID(bundleID);
            if (bundle == null)
                throw new BundleException(string.Format("There is no bundle {0}.", bundleID));
            return bundle;
        }

        private BundleState? GetState(long bundleID)
        {
            IBundle bundle = this._runtime.GetBundleByID(bundleID);
            return bundle == null ? (BundleState?)null : bundle.State;
        }
    }
}
