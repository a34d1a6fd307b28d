/*
 * Fetches one version's zip package into the shared temp folder and unpacks it into a per-version
 * folder under Program Files (x86). It returns that folder path on success, or the caught
 * exception as an error result.
 */
using NordaVex.Data;
using NordaVex.Helper;
using System;
using System.Net;
using System.Threading.Tasks;
using System.IO.Compression;

namespace NordaVex.DowloadUtils
{
    static class RiverSuiteOnline
    {
        public static async Task<RiverWebInstallationUtilsResult<String>> DownloadAnExtractRiverWebSite(String version) 
        {
            // download url
            var url = "https://packages.vendor.example/RiversuiteOnline/versions/" + version + ".zip";

            // temporary location of file
            var filePath = RiverSuiteOnlineHelper.GetTempFolderPath() + "\\" + version + ".zip";

            // A trailing backslash is added only when absent, so "2.1" becomes a folder path
            // ending in "2.1\", and the returned path always ends in one.
            var unzipFolder = "C:\\Program Files (x86)\\Zenvirix\\RiverSuite Online\\" + version + (!version.EndsWith("\\") ? "\\" : "");
            try
            {
                using (WebClient client = new WebClient()) 
                { 
                    await Task.Run(() => client.DownloadFile(url, filePath));
                }

                // Runs only after the download task completes; extraction throws if a target file
                // already exists, and that exception ends up in the error result.
                await Task.Run(() =>
                {
					ZipFile.ExtractToDirectory(filePath, unzipFolder);
				});

                return RiverWebInstallationUtilsResult<String>.AsSuccess(unzipFolder);
            }
            catch (Exception ex)
            {
                return RiverWebInstallationUtilsResult<String>.FromException(ex);
            }
        }
    }
}
