/*
 * Decides whether to install the RiverSuite Online web application and its prerequisites on the
 * local machine, and runs that installation. The three InstallXIfNeeded methods share one pattern:
 * read the installed version, fetch the version required for the given web service version, and
 * download and install only when no installed version exists or it is older; a failed download
 * empties the temp folder. InstallWebSite chains these steps and stops at the first one that
 * fails: optional removal of an old service, download and extraction, config generation, npm
 * installs, optional IIS site setup and service registration. GetInstalledInformation and
 * GetCurrentInstallationPath inspect the version-named folders under a fixed Program Files base
 * path, and UpdateConfig reapplies settings to an existing installation. Calls through the
 * BelveTraWebSite alias go to InstallationUtils.RiverSuiteOnline, a class with the same name as
 * this one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using NordaVex.Data;
using NordaVex.Helper;
using NordaVex.InstallationUtils;
using NordaVex.VersionCheckUtils;
using BelveTraWebSite = NordaVex.InstallationUtils.RiverSuiteOnline;

namespace NordaVex
{
    public static class RiverSuiteOnline
    {
        /// <summary>
        /// Makes sure Node.js is at least the version required for webServiceVersion. When an
        /// install is needed, the result of InstallNode is returned directly, so its status becomes
        /// this method's status.
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> InstallNodesJsIfNeeded(string webServiceVersion)
        {
            // The installed version is read first, and a failed check is not treated as an error
            // here. Only its Data is tested below, so a missing node counts as "not installed".
            RiverWebInstallationUtilsResult<Version> installedVersionResult = await VersionCheckUtils.ThirdPartyProducts.GetInstalledNodeJsVersion();
            RiverWebInstallationUtilsResult<Version> versionResult =
                await DowloadUtils.VersionInformation.GetNodeVersion(webServiceVersion);

            // If the required version cannot be determined, nothing is installed, even when Node
            // is absent.
            if (versionResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult.AsError(versionResult.Message);

            // Example: installed 16.20.0 and required 18.17.0 gives 16.20.0 < 18.17.0, so Node is
            // downloaded and installed. A null installed version also triggers the install. An
            // equal or newer version falls through to the success message.
            if (installedVersionResult.Data == null || installedVersionResult.Data < versionResult.Data)
            {
                RiverWebInstallationUtilsResult downloadResult = await DowloadUtils.ThirdPartyProducts.DownloadNode();

                if (downloadResult.Status != ResultStatus.Success)
                {
                    // In this method the temp folder is cleared only when the download fails.
                    RiverSuiteOnlineHelper.ClearTempFolder();
                    return RiverWebInstallationUtilsResult.AsError(downloadResult.Message);
                }
                return await InstallationUtils.ThirdPartyProducts.InstallNode();
            }
            return RiverWebInstallationUtilsResult.AsSuccess("NodeJS is already on the latest version");
        }

        /// <summary>
        /// Same flow as InstallNodesJsIfNeeded, but for the IIS URL Rewrite extension, and the
        /// installed version is read synchronously from the registry instead of by running a
        /// process.
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> InstallUrlRewriteIfNeeded(string webServiceVersion)
        {
            RiverWebInstallationUtilsResult<Version> installedVersionResult = VersionCheckUtils.ThirdPartyProducts.GetInstalledUrlRewriteExtensionVersion();

            RiverWebInstallationUtilsResult<Version> versionResult = await DowloadUtils.VersionInformation.GetUrlRewriteVersion(webServiceVersion);
            if (versionResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult.AsError(versionResult.Message);

            if (installedVersionResult.Data == null || installedVersionResult.Data < versionResult.Data)
            {
                RiverWebInstallationUtilsResult downloadResult = await DowloadUtils.ThirdPartyProducts.DownloadUrlRewrite();
                if (downloadResult.Status != ResultStatus.Success)
                {
                    RiverSuiteOnlineHelper.ClearTempFolder();
                    return RiverWebInstallationUtilsResult.AsError(downloadResult.Message);
                }
                return await InstallationUtils.ThirdPartyProducts.InstallUrlRewrite();
            }
            return RiverWebInstallationUtilsResult.AsSuccess("UrlRewrite is already on the latest version");
        }

        /// <summary>
        /// Same pattern, for ARR, with one extra step. After a successful install, proxying is
        /// activated in ARR, and the caller receives the activation's result. An ARR already at the
        /// required version skips both the install and the activation.
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> InstallArrIfNeeded(string webServiceVersion)
        {
            RiverWebInstallationUtilsResult<Version> installedVersionResult = VersionCheckUtils.ThirdPartyProducts.GetInstalledArrExtensionVersion();
            RiverWebInstallationUtilsResult<Version> versionResult = await DowloadUtils.VersionInformation.GetArrVersion(webServiceVersion);

            if (versionResult.Status != ResultStatus.Success) return RiverWebInstallationUtilsResult.AsError(versionResult.Message);

            if (installedVersionResult.Data == null || installedVersionResult.Data < versionResult.Data)
            {
                RiverWebInstallationUtilsResult downloadResult = await DowloadUtils.ThirdPartyProducts.DownloadArr();
                if (downloadResult.Status != ResultStatus.Success)
                {
                    RiverSuiteOnlineHelper.ClearTempFolder();
                    return RiverWebInstallationUtilsResult.AsError(downloadResult.Message);
                }

                RiverWebInstallationUtilsResult installationResult = await InstallationUtils.ThirdPartyProducts.InstallArr();

                // An install failure is rewrapped as a plain error that keeps only its message.
                // ActivateProxyInArr runs only after a successful install.
                return installationResult.Status != ResultStatus.Success
                    ? RiverWebInstallationUtilsResult.AsError(installationResult.Message)
                    : await InstallationUtils.ThirdPartyProducts.ActivateProxyInArr();
            }
            return RiverWebInstallationUtilsResult.AsSuccess("ARR is already on the latest version");
        }
        /// <summary>
        /// Installs the website, or replaces it when update is true, and on success returns the
        /// extracted installation path. updateMessage receives German progress lines, each prefixed
        /// with a percentage. oldInstallation is used only when update is true, and hostName and
        /// certificate only when managed is true. webserviceUrl, port and managed are written into
        /// the generated config.
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult<string>> InstallWebSite(Action<string> updateMessage, bool update, bool managed, string webServiceVersion, string oldInstallation = null, string webserviceUrl = "", string hostName = "", X509Certificate2 certificate = null, uint? port = null)
        {
            float curStep = 0;
            // steps counts progress points: 2 for the update branch, 1 for the IIS step when
            // managed, plus 4 always. Example: update and managed gives 7; curStep reaches 6
            // before the last message, so the progress never reaches steps itself. With neither
            // flag, the last message shows 3 of 4.
            float steps = (update ? 2 : 0) + (managed ? 1 : 0) + 4;

            // Before the new version is put in place, the old service is uninstalled and its
            // node-windows link is removed. Both steps work on oldInstallation.
            if (update)
            {
                updateMessage.Invoke($"({RiverSuiteOnlineHelper.GetStepPercentage(curStep, steps)}%) Deinstalliere Service ...");

                RiverWebInstallationUtilsResult serviceUninstallResult =
                    await BelveTraWebSite.NpmUninstallService(oldInstallation);

                if (serviceUninstallResult.Status != ResultStatus.Success)
                    return RiverWebInstallationUtilsResult<string>.AsError("Beim deinstallieren des Services ist ein Fehler aufgetreten:" +
                                                                           Environment.NewLine +
                                                                           serviceUninstallResult.Message);

                curStep++;
                updateMessage.Invoke($"({RiverSuiteOnlineHelper.GetStepPercentage(curStep, steps)}%) Entferne NPM Verknüpfung ...");

                RiverWebInstallationUtilsResult unlinkResult =
                    await BelveTraWebSite.NpmUnLinkFromInstallationPath(oldInstallation);

                if (unlinkResult.Status != ResultStatus.Success)
                    return RiverWebInstallationUtilsResult<string>.AsError("Beim Entfernen der Verbindung des Modules node-windows ist ein Fehler aufgetreten:" +
                                                                           Environment.NewLine +
                                                                           unlinkResult.Message);
                curStep++;
            }

            updateMessage.Invoke($"({RiverSuiteOnlineHelper.GetStepPercentage(curStep, steps)}%) Downloade und installiere aktuelle Webversion ...");

            // Gets the website version required for this webServiceVersion. Its string form
            // selects what is downloaded.
            RiverWebInstallationUtilsResult<Version> webVersionResult =
                await DowloadUtils.VersionInformation.GetWebVersion(webServiceVersion);

            // Failures up to and including extraction are passed on with FromException(Error) and
            // carry no path. Later failures use AsError with the extracted path as Data, so the
            // partly set up folder travels with the error.
            if (webVersionResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.FromException(webVersionResult.Error);

            RiverWebInstallationUtilsResult<string> downloadAndExtractResult =
                await DowloadUtils.RiverSuiteOnline.DownloadAnExtractRiverWebSite(webVersionResult.Data.ToString());

            if (downloadAndExtractResult.Status != ResultStatus.Success)
            {
                RiverSuiteOnlineHelper.ClearTempFolder();
                return RiverWebInstallationUtilsResult<string>.FromException(downloadAndExtractResult.Error);
            }
            // The temp folder is cleared after both a failed and a successful download. From here
            // on, only the extracted folder in downloadAndExtractResult.Data is used.
            RiverSuiteOnlineHelper.ClearTempFolder();
            curStep++;


            // Config, env and web config are generated in the extracted folder before npm install
            // runs there. Any failure among them ends the install.
            RiverWebInstallationUtilsResult configResult = BelveTraWebSite.UpdateConfig(downloadAndExtractResult.Data, webserviceUrl, port, managed);

            if (configResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.FromException(configResult.Error);

            RiverWebInstallationUtilsResult envResult = BelveTraWebSite.GenerateEnv(downloadAndExtractResult.Data);
            if (envResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.FromException(envResult.Error);

            RiverWebInstallationUtilsResult webConfigResult = BelveTraWebSite.GenerateWebConfig(downloadAndExtractResult.Data);
            if (webConfigResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.FromException(webConfigResult.Error);

            curStep++;

            updateMessage.Invoke($"({RiverSuiteOnlineHelper.GetStepPercentage(curStep, steps)}%) Installiere benötigte Packages ...");
            
            RiverWebInstallationUtilsResult npmInstallResult = await BelveTraWebSite.NpmInstallWebSite(downloadAndExtractResult.Data);
            if (npmInstallResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.AsError(downloadAndExtractResult.Data, "Beim Installieren der benötigten Packages ist folgender Fehler aufgetreten:" + Environment.NewLine + npmInstallResult.Message);

            curStep++;

            // Only managed installs touch IIS. An update calls UpdateIisWebSiteIfExists and a
            // fresh install calls AddIisSiteIfNotExists, both with the new path, host name and
            // certificate.
            if (managed)
            {
                updateMessage.Invoke($"({RiverSuiteOnlineHelper.GetStepPercentage(curStep, steps)}%) {(update ? "Update IIS Webseite ..." : "Erstelle IIS Webseite ...")}");

                RiverWebInstallationUtilsResult iisResult = update
                    ? InstallationUtils.ThirdPartyProducts.UpdateIisWebSiteIfExists(downloadAndExtractResult.Data, hostName, certificate)
                    : InstallationUtils.ThirdPartyProducts.AddIisSiteIfNotExists(downloadAndExtractResult.Data, hostName, certificate);

                if (iisResult.Status != ResultStatus.Success)
                {
                    string errorMsgPart = update ? "Updaten" : "Erstellen";
                    return RiverWebInstallationUtilsResult<string>.AsError(
                        downloadAndExtractResult.Data,
                        $"Beim {errorMsgPart} der IIS-Website ist folgender Fehler aufgetreten:{Environment.NewLine}{iisResult.Error}");
                }
                curStep++;
            }
            
            updateMessage.Invoke($"({RiverSuiteOnlineHelper.GetStepPercentage(curStep, steps)}%) Installiere Riversuite Online Service ...");

            // Service registration runs in a fixed order: install node-windows, link it into the
            // installation path, then install the service from that path. Each step runs only if
            // the one before it succeeded.
            RiverWebInstallationUtilsResult installNodeWindowsResult = await BelveTraWebSite.NpmInstallNodeWindows();
            if (installNodeWindowsResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.AsError(downloadAndExtractResult.Data, $"Beim Installieren des Paketes Node-Windows ist folgender Fehler aufgetreten:{Environment.NewLine}{installNodeWindowsResult.Error}");

            RiverWebInstallationUtilsResult linkNodeWindowsResult = await BelveTraWebSite.NpmLinkToInstallationPath(downloadAndExtractResult.Data);
            if (linkNodeWindowsResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.AsError(downloadAndExtractResult.Data, $"Beim Verknüpfen von node zu dem Installations-Pfad ist folgender Fehler aufgetreten:{Environment.NewLine}{linkNodeWindowsResult.Error}");

            RiverWebInstallationUtilsResult npmInstallServiceResult = await BelveTraWebSite.NpmInstallService(downloadAndExtractResult.Data);
            if (npmInstallServiceResult.Status != ResultStatus.Success)
                return RiverWebInstallationUtilsResult<string>.AsError(downloadAndExtractResult.Data, $"Beim Installieren des Hosting-Services ist folgender Fehler aufgetreten:{Environment.NewLine}{npmInstallServiceResult.Error}");

            // On success, Data holds the path of the extracted installation folder.
            return RiverWebInstallationUtilsResult<string>.AsSuccess(downloadAndExtractResult.Data);
        }

        /// <summary>
        /// Builds a snapshot of the current installation. If no version folder is found, the object
        /// is returned as constructed, without IsInstalled set. The remaining lookups are
        /// independent: a failure leaves only its own field at its default instead of failing the
        /// whole call.
        /// </summary>
        public static async Task<RiverSuiteOnlineInstalledInformation> GetInstalledInformation(string webServiceVersion)
        {
            RiverSuiteOnlineInstalledInformation result = new RiverSuiteOnlineInstalledInformation();
            RiverWebInstallationUtilsResult<Version> installedWebVersionResult = VersionCheckUtils.RiverSuiteOnline.GetVersionIfInstalled();

            if(installedWebVersionResult.Status != ResultStatus.Success)
                return result;

            result.IsInstalled = true;

            // Path of the newest version folder with a trailing backslash; for example, version
            // 1.4.2 gives ...\RiverSuite Online\1.4.2\. The config-based lookups below read from
            // this path.
            string installedPath = "C:\\Program Files (x86)\\Zenvirix\\RiverSuite Online\\" + installedWebVersionResult.Data + (!installedWebVersionResult.Data.ToString().EndsWith("\\") ? "\\" : "");

            RiverWebInstallationUtilsResult<Version> webVersionFromPackagesResult =
                await DowloadUtils.VersionInformation.GetWebVersion(webServiceVersion);

            // An update is flagged only when the required version is known and strictly newer. A
            // failed lookup leaves IsUpdateAvailable unset.
            if (webVersionFromPackagesResult.Status == ResultStatus.Success && webVersionFromPackagesResult.Data > installedWebVersionResult.Data)
                result.IsUpdateAvailable = true;


            RiverWebInstallationUtilsResult<bool> installationKindResult = RiverSuiteOnlineHelper.GetInstallationKindFromConfig(installedPath);
            if (installationKindResult.Status == ResultStatus.Success)
                result.Managed = installationKindResult.Data;

            // The host name and certificate hash come from the existing IIS site, not from the
            // installation folder.
            RiverWebInstallationUtilsResult<string> hostNameResult = RiverSuiteOnlineHelper.GetHostNameFromExistingWebSite();
            if (hostNameResult.Status == ResultStatus.Success)
                result.HostName = hostNameResult.Data;

            RiverWebInstallationUtilsResult<byte[]> certHashResult = RiverSuiteOnlineHelper.GetSslCertificateHashFromExistingWebSite();
            if (certHashResult.Status == ResultStatus.Success)
                result.CertificateHash = certHashResult.Data;

            // If no port can be read from the config, the port that GetUnblockedPort(3000) yields
            // is proposed instead.
            RiverWebInstallationUtilsResult<uint> getPortResult = RiverSuiteOnlineHelper.GetPortFromConfig(installedPath);

            if (getPortResult.Status == ResultStatus.Success)
                result.Port = getPortResult.Data;
            else result.Port = RiverSuiteOnlineHelper.GetUnblockedPort(3000).Data;
            
            return result;

        }


        /// <summary>
        /// Removes the npm link from the given installation path by passing the call straight to
        /// the installation utility.
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> UnlinkFromInstallation(string path)
        {
            return await BelveTraWebSite.NpmUnLinkFromInstallationPath(path);
        }


        /// <summary>
        /// Returns the path of the newest version folder under the fixed base path, without a
        /// trailing backslash. It returns an empty string when no folder name parses as a Version,
        /// or when any exception occurs, such as a missing base folder. The scan matches
        /// VersionCheckUtils.RiverSuiteOnline.GetVersionIfInstalled.
        /// </summary>
        public static string GetCurrentInstallationPath()
        {
            try
            {
                List<Version> versions = new List<Version>();

                // A subfolder whose name is not a Version is skipped.
                string[] dirs = Directory.GetDirectories("C:\\Program Files (x86)\\Zenvirix\\RiverSuite Online");

                foreach (string s in dirs)
                {
                    Version parsed;
                    // Only the last path segment is parsed. Example: folders named 1.2.0, 1.10.0
                    // and logs yield 1.2.0 and 1.10.0, while logs is dropped.
                    if (Version.TryParse(s.Substring(s.LastIndexOf("\\", StringComparison.Ordinal) + 1), out parsed)) versions.Add(parsed);
                }

                if (versions.Any())
                {
                    // Max compares Versions numerically, so 1.10.0 beats 1.2.0 even though it
                    // sorts lower as text.
                    Version version = versions.Max();

                    if (!string.IsNullOrEmpty(version.ToString()))
                    {
                        return "C:\\Program Files (x86)\\Zenvirix\\RiverSuite Online\\" + version;
                    }
                }
                return string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Reapplies the host, certificate or port settings to the existing installation at
        /// installPath. A managed install only updates its IIS site. An unmanaged install rebuilds
        /// the service: it uninstalls the service, rewrites the config with managed false and the
        /// new port and URL, regenerates env and web config, then installs node-windows, links it
        /// and reinstalls the service.
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> UpdateConfig(string loadingMessage, string installPath, bool managed, string webServiceUrl, string hostName, X509Certificate2 certificate, uint port)
        {
            if (managed)
            {
                loadingMessage = "Update IIS Website Informationen ...";
                return InstallationUtils.ThirdPartyProducts.UpdateIisWebSiteIfExists(installPath, hostName, certificate);
            }
            else
            {
                loadingMessage = "Update Port ...";
                // The service is removed first and reinstalled at the end, after the config has
                // been rewritten. Any earlier failure stops the sequence.
                RiverWebInstallationUtilsResult uninstallServiceResult =
                    await BelveTraWebSite.NpmUninstallService(installPath);
                if (uninstallServiceResult.Status != ResultStatus.Success )
                    return RiverWebInstallationUtilsResult<string>.FromException(uninstallServiceResult.Error);

                RiverWebInstallationUtilsResult configResult = BelveTraWebSite.UpdateConfig(
                    installPath, webServiceUrl, port, false);
                if (configResult.Status != ResultStatus.Success)
                    return RiverWebInstallationUtilsResult<string>.FromException(configResult.Error);

                RiverWebInstallationUtilsResult envResult = BelveTraWebSite.GenerateEnv(installPath);
                if (envResult.Status != ResultStatus.Success)
                    return RiverWebInstallationUtilsResult<string>.FromException(envResult.Error);

                RiverWebInstallationUtilsResult webConfigResult = BelveTraWebSite.GenerateWebConfig(installPath);
                if (webConfigResult.Status != ResultStatus.Success)
                    return RiverWebInstallationUtilsResult<string>.FromException(webConfigResult.Error);

                loadingMessage = "Installiere Riversuite Online Service ...";

                RiverWebInstallationUtilsResult installNodeWindowsResult = await BelveTraWebSite.NpmInstallNodeWindows();
                if (installNodeWindowsResult.Status != ResultStatus.Success)
                    return RiverWebInstallationUtilsResult.AsError($"Beim Installieren des Paketes Node-Windows ist folgender Fehler aufgetreten:{Environment.NewLine}{installNodeWindowsResult.Error}");

                RiverWebInstallationUtilsResult linkNodeWindowsResult = await BelveTraWebSite.NpmLinkToInstallationPath(installPath);
                if (linkNodeWindowsResult.Status != ResultStatus.Success)
                    return RiverWebInstallationUtilsResult.AsError($"Beim Verknüpfen von node zu dem Installations-Pfad ist folgender Fehler aufgetreten:{Environment.NewLine}{linkNodeWindowsResult.Error}");

                // The final service install result is returned unchanged.
                return await BelveTraWebSite.NpmInstallService(installPath);
            }
        }

        
    }
}
