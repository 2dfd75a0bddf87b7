// Stand-in for the maker's bundle repository client, RenviNor.iOpenWorks.BundleRepository (not served). The
// repository server can't be had, so this client works on a folder store on this machine instead. Its path is the
// setting RENVINOR_BUNDLE_REPOSITORY (an environment variable; by default BundleRepository under the user's local
// application data). The store holds:
//   accounts.xml: <Repository><Account UserName=".." Password=".."><Project ProjectId="1" ProjectName="..">
//                 <Category CategoryId="1" CategoryName=".." /></Project></Account></Repository>
//   <CategoryId>/<BundleId>_<file name>: each uploaded bundle zip, its Manifest.xml at the root.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using RenviNor.iOpenWorks.BundleRepository.OpenAPI;

namespace RenviNor.iOpenWorks.BundleRepository.OpenAPI
{
    public class ProjectData
    {
        public int ProjectId { get; set; }

        public string ProjectName { get; set; }
    }

    public class BundleCategoryData
    {
        public int CategoryId { get; set; }

        public string CategoryName { get; set; }

        public int ProjectId { get; set; }
    }

    /// <summary>A bundle that the repository offers, as it is asked for to install it.</summary>
    public class RequestBundle
    {
        public int BundleId { get; set; }

        public string Name { get; set; }

        public string SymbolicName { get; set; }

        public Version Version { get; set; }
    }
}

namespace RenviNor.iOpenWorks.BundleRepository
{
    public static class BundleRepositoryServiceUtility
    {
        public const int SameVersionExists = -100;
        public const int SaveFailed = -101;

        public static BundleRepositoryBrowserService BundleRepositoryServiceInstance
        {
            get { return new BundleRepositoryBrowserService(); }
        }

        /// <summary>The store's folder, from the setting RENVINOR_BUNDLE_REPOSITORY.</summary>
        public static string RepositoryPath
        {
            get
            {
                return Environment.GetEnvironmentVariable("RENVINOR_BUNDLE_REPOSITORY")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BundleRepository");
            }
        }

        /// <summary>
        /// Stores a bundle zip under a category of the user's; answers its new id, SameVersionExists when that bundle
        /// and version are there already, SaveFailed when it can't be saved.
        /// </summary>
        public static int UploadFile(byte[] fileData, string userName, string fileName, int categoryId)
        {
            try
            {
                bool ownsCategory = BundleRepositoryBrowserService.Accounts()
                    .Where(a => (string)a.Attribute("UserName") == userName)
                    .Descendants("Category").Any(c => (int)c.Attribute("CategoryId") == categoryId);
                RequestBundle uploaded = BundleRepositoryBrowserService.ReadBundle(new MemoryStream(fileData), 0);
                if (!ownsCategory || uploaded == null)
                    return SaveFailed;
                RequestBundle[] stored = BundleRepositoryServiceInstance.GetBundles();
                if (stored.Any(b => b.SymbolicName == uploaded.SymbolicName && b.Version == uploaded.Version))
                    return SameVersionExists;
                int bundleId = stored.Select(b => b.BundleId).DefaultIfEmpty(0).Max() + 1;
                string folder = Path.Combine(RepositoryPath, categoryId.ToString());
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, bundleId + "_" + Path.GetFileName(fileName)), fileData);
                return bundleId;
            }
            catch (Exception)
            {
                return SaveFailed;
            }
        }
    }

    /// <summary>The repository's browser service: an account's projects and categories, and the bundles it offers.</summary>
    public class BundleRepositoryBrowserService
    {
        public ProjectData[] GetMyProjects(string userName, string password)
        {
            return LogOn(userName, password).Elements("Project")
                .Select(p => new ProjectData { ProjectId = (int)p.Attribute("ProjectId"), ProjectName = (string)p.Attribute("ProjectName") }).ToArray();
        }

        public BundleCategoryData[] GetMyCategories(string userName, string password)
        {
            return LogOn(userName, password).Elements("Project").Elements("Category")
                .Select(c => new BundleCategoryData { CategoryId = (int)c.Attribute("CategoryId"), CategoryName = (string)c.Attribute("CategoryName"), ProjectId = (int)c.Parent.Attribute("ProjectId") }).ToArray();
        }

        /// <summary>Every bundle in the store, by id.</summary>
        public RequestBundle[] GetBundles()
        {
            if (!Directory.Exists(BundleRepositoryServiceUtility.RepositoryPath))
                return new RequestBundle[0];
            return (from file in Directory.GetFiles(BundleRepositoryServiceUtility.RepositoryPath, "*_*", SearchOption.AllDirectories)
                    let name = Path.GetFileName(file)
                    let bundleId = int.Parse(name.Substring(0, name.IndexOf('_')))
                    let bundle = ReadBundle(File.OpenRead(file), bundleId)
                    where bundle != null
                    orderby bundleId
                    select bundle).ToArray();
        }

        /// <summary>The zip of a bundle in the store.</summary>
        public byte[] DownloadBundle(int bundleId)
        {
            string file = Directory.GetFiles(BundleRepositoryServiceUtility.RepositoryPath, bundleId + "_*", SearchOption.AllDirectories).FirstOrDefault();
            if (file == null)
                throw new FileNotFoundException(string.Format("The repository has no bundle {0}.", bundleId));
            return File.ReadAllBytes(file);
        }

        private static XElement LogOn(string userName, string password)
        {
            XElement account = Accounts().FirstOrDefault(a => (string)a.Attribute("UserName") == userName && (string)a.Attribute("Password") == password);
            if (account == null)
                throw new SecurityException("The user name or the password is wrong.");
            return account;
        }

        internal static IEnumerable<XElement> Accounts()
        {
            return XDocument.Load(Path.Combine(BundleRepositoryServiceUtility.RepositoryPath, "accounts.xml")).Root.Elements("Account");
        }

        /// <summary>The identity in the Manifest.xml at a zip's root; null when it has none.</summary>
        internal static RequestBundle ReadBundle(Stream zip, int bundleId)
        {
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = archive.GetEntry("Manifest.xml");
                if (entry == null)
                    return null;
                using (Stream stream = entry.Open())
                {
                    XElement root = XDocument.Load(stream).Root;
                    return new RequestBundle { BundleId = bundleId, Name = (string)root.Attribute("Name"), SymbolicName = (string)root.Attribute("SymbolicName"), Version = new Version((string)root.Attribute("Version")) };
                }
            }
        }
    }
}

namespace RenviNor.iOpenWorks.BundleRepository
{
    /// <summary>
    /// The repository's web pages. Their root is the setting RENVINOR_BUNDLE_REPOSITORY_URL (an environment
    /// variable), by default a web server on this machine.
    /// </summary>
    public static class BundleRepositoryUrls
    {
        private static string Root
        {
            get { return (Environment.GetEnvironmentVariable("RENVINOR_BUNDLE_REPOSITORY_URL") ?? "http://localhost/BundleRepository/").TrimEnd('/') + "/"; }
        }

        public static string iOpenWorksHomeUrl
        {
            get { return Root; }
        }

        public static string iOpenWorksRegisterUrl
        {
            get { return Root + "Account/Register"; }
        }

        public static string iOpenWorksMyProjectsUrl
        {
            get { return Root + "Projects/Mine"; }
        }
    }
}
