/*
 * Downloads three installer packages into the shared temp folder, each under a constant file name.
 * Each method copies the stream returned by DownloadHelper.HttpsGetFile into a newly created file
 * and returns a result with no payload. Callers therefore find each installer by combining the
 * temp folder with that name. Any exception becomes an error result with a message specific to
 * that installer.
 */
using NordaVex.Data;
using NordaVex.Helper;
using System;
using System.IO;
using System.Threading.Tasks;

namespace NordaVex.DowloadUtils
{
    static class ThirdPartyProducts
    {
        public static async Task<RiverWebInstallationUtilsResult> DownloadUrlRewrite()
        {
            var url = "https://packages.vendor.example/RiversuiteOnline/Setup/UrlRewrite.msi";
            
            try
            {
                var downLoadStream = DownloadHelper.HttpsGetFile(url);
                // File.Create overwrites an earlier download of the same name, and the temp folder
                // path stays the same while the folder exists, so later install steps can find the
                // file there.
                using (var writer = File.Create(RiverSuiteOnlineHelper.GetTempFolderPath() + "/" + "UrlRewrite.msi"))
                {
                    // The stream is copied in full before the using block disposes the file, so
                    // success is reported only after the write completes.
                    await downLoadStream.CopyToAsync(writer);
                    writer.Close();
                }
                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception ex)
            {
                // The exception is kept in Error, and this constant text replaces the exception's
                // own message.
                return RiverWebInstallationUtilsResult.FromException("An error occured while downloading the UrlRewrite.", ex);
            }
        }

        public static async Task<RiverWebInstallationUtilsResult> DownloadArr()
        {
            var url = "https://packages.vendor.example/RiversuiteOnline/Setup/ARR.msi";

            try
            {
                var downLoadStream = DownloadHelper.HttpsGetFile(url);
                using (var writer = File.Create(RiverSuiteOnlineHelper.GetTempFolderPath() + "/" + "ARR.msi"))
                {
                    await downLoadStream.CopyToAsync(writer);
                    writer.Close();
                }
                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception ex)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while downloading the ARR.", ex);
            }
        }

        public static async Task<RiverWebInstallationUtilsResult> DownloadNode() 
        {
            var url = "https://packages.vendor.example/RiversuiteOnline/Setup/node.msi";

            try
            {
                var downLoadStream = DownloadHelper.HttpsGetFile(url);
                using (var writer = File.Create(RiverSuiteOnlineHelper.GetTempFolderPath() + "/" + "node.msi"))
                {
                    await downLoadStream.CopyToAsync(writer);
                    writer.Close();
                }
                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception ex)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while downloading the node installer.", ex);
            }
        }
    }

}
