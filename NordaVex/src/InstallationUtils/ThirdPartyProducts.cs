/*
 * Installs the web server prerequisites silently with msiexec from MSI files expected in the temp
 * folder, turns on the ARR proxy through appcmd, and creates the "RiverWeb" IIS site with an HTTPS
 * binding. No MSI files are downloaded here, so they must already be in place. The ARR proxy has
 * to be on before the rewrite rules in the generated web.config can forward to localhost. Both
 * site methods delete any existing "RiverWeb" site and then add a fresh one. Every method catches
 * exceptions and returns a RiverWebInstallationUtilsResult.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using CliWrap;
using Microsoft.Web.Administration;
using NordaVex.Data;
using NordaVex.Helper;

namespace NordaVex.InstallationUtils
{
    /// <summary>
    /// Helps to install thirdy party products
    /// </summary>
    internal class ThirdPartyProducts
    {
        /// <summary>
        /// Installs node
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> InstallNode()
        {
            try
            {
                // Joins the temp folder with DownloadHelper.NodeFile, giving for example
                // "<temp>\node.msi". The file must already be there.
                var tempPath = RiverSuiteOnlineHelper.GetTempFolderPath();
                var msiPath = Path.Combine(tempPath, DownloadHelper.NodeFile);
                // /i installs the package and /q runs it without UI. ZeroExitCode makes any
                // non-zero exit code throw, and the catch below turns that into a failed result.
                await Cli.Wrap("msiexec")
                    .WithArguments("/i " + msiPath + " /q")
                    .WithValidation(CommandResultValidation.ZeroExitCode)
                    .ExecuteAsync();

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while installing NodeJS.", e);
            }
        }

        /// <summary>
        /// Installs url rewrite
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> InstallUrlRewrite()
        {
            try
            {
                var tempPath = RiverSuiteOnlineHelper.GetTempFolderPath();
                // Same temp-folder lookup and silent install as InstallNode, using
                // DownloadHelper.UrlRewriteFile.
                var msiPath = Path.Combine(tempPath, DownloadHelper.UrlRewriteFile);
                await Cli.Wrap("msiexec")
                    .WithArguments("/i " + msiPath + " /q")
                    .WithValidation(CommandResultValidation.ZeroExitCode)
                    .ExecuteAsync();

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while installing UrlRewrite.", e);
            }
        }

        /// <summary>
        /// Activates the proxy setting in the ARR
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> ActivateProxyInArr()
        {
            try
            {
                // Enables system.webServer/proxy in applicationHost.config (commit:apphost), which
                // applies server-wide. ARR provides this section, so InstallArr needs to run
                // first.
                await Cli.Wrap(@"C:\Windows\System32\inetsrv\appcmd.exe")
                    .WithArguments("set config  -section:system.webServer/proxy /enabled:\"True\"  /commit:apphost")
                    .WithValidation(CommandResultValidation.ZeroExitCode)
                    .ExecuteAsync();

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while enabling the proxy settings in arr.", e);
            }
        }

        /// <summary>
        /// Installs ARR
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> InstallArr()
        {
            try
            {
                var tempPath = RiverSuiteOnlineHelper.GetTempFolderPath();
                // Same temp-folder lookup and silent install as InstallNode, using
                // DownloadHelper.ArrFile.
                var msiPath = Path.Combine(tempPath, DownloadHelper.ArrFile);
                await Cli.Wrap("msiexec")
                    .WithArguments("/i " + msiPath + " /q")
                    .WithValidation(CommandResultValidation.ZeroExitCode)
                    .ExecuteAsync();

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while installing ARR.", e);
            }
        }

        /// <summary>
        /// Adds the IIS site if not exists
        /// </summary>
        public static RiverWebInstallationUtilsResult AddIisSiteIfNotExists(string installationPath, string hostName, X509Certificate2 certificate)
        {
            try
            {
                var appPoolName = "DefaultAppPool";
                // Binds to all addresses on port 443 for the given host name; for example
                // "site.local" gives "*:443:site.local".
                var binding = "*:443:" + hostName;
                // Any existing site is removed and committed in its own ServerManager before the
                // new one is added. If the add then fails, the old site stays removed.
                var exists = RiverSuiteOnlineHelper.WebsiteExists("RiverWeb");
                if (exists)
                {
                    using (var manager = new ServerManager())
                    {
                        var site = manager.Sites.FirstOrDefault(x => x.Name == "RiverWeb");
                        manager.Sites.Remove(site);
                        manager.CommitChanges();
                    }
                }

                using (var manager = new ServerManager())
                {
                    var iisAppName = "RiverWeb";
                    var appPath = installationPath;
                    // This Add overload takes the certificate hash, so the binding is HTTPS using
                    // the given certificate.
                    var siteObject = manager.Sites.Add(iisAppName, binding, appPath, certificate.GetCertHash());
                    siteObject.ApplicationDefaults.ApplicationPoolName = appPoolName;
                    // Failed-request tracing is switched on, and its logs go to a fixed folder
                    // under inetpub.
                    siteObject.TraceFailedRequestsLogging.Enabled = true;
                    siteObject.TraceFailedRequestsLogging.Directory =
                        @"C:\inetpub\customfolder\site";
                    manager.CommitChanges();
                }

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while adding the web site to IIS", e);
            }
        }

        /// <summary>
        /// Updates the website if exists
        /// </summary>
        public static RiverWebInstallationUtilsResult UpdateIisWebSiteIfExists(string installationPath, string hostName, X509Certificate2 certificate)
        {
            try
            {
                var appPoolName = "DefaultAppPool";
                var binding = "*:443:" + hostName;
                // The same remove-then-add steps as AddIisSiteIfNotExists. When no "RiverWeb" site
                // exists, one is still created.
                var exists = RiverSuiteOnlineHelper.WebsiteExists("RiverWeb");
                if (exists)
                {
                    using (var manager = new ServerManager())
                    {
                        var site = manager.Sites.FirstOrDefault(x => x.Name == "RiverWeb");
                        manager.Sites.Remove(site);
                        manager.CommitChanges();
                    }
                }

                using (var manager = new ServerManager())
                {
                    var iisAppName = "RiverWeb";
                    var appPath = installationPath;
                    // Recreates the site with the current path, binding and certificate hash, so
                    // all earlier site settings are replaced.
                    var siteObject = manager.Sites.Add(iisAppName, binding, appPath, certificate.GetCertHash());
                    siteObject.ApplicationDefaults.ApplicationPoolName = appPoolName;
                    siteObject.TraceFailedRequestsLogging.Enabled = true;
                    siteObject.TraceFailedRequestsLogging.Directory =
                        @"C:\inetpub\customfolder\site";
                    manager.CommitChanges();
                }

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while updating the website on IIS", e);
            }
        }
    }
}
