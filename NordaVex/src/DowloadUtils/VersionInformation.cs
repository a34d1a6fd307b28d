/*
 * Looks up the newest published version of the web package and of three setup components. Each
 * method downloads a small text file named by its argument from a remote folder specific to that
 * component. It saves the file in the shared temp folder under the same name and parses the whole
 * contents as a System.Version. Download, file and parse failures all come back as an error result
 * that carries the exception.
 */
using NordaVex.Data;
using NordaVex.Helper;
using System;
using System.IO;
using System.Threading.Tasks;

namespace NordaVex.DowloadUtils
{
    static class VersionInformation
    {
        public static async Task<RiverWebInstallationUtilsResult<Version>> GetWebVersion(String webserviceVersion)
        {
            // Download riverweb file
            var url = "https://packages.vendor.example/RiversuiteOnline/" + webserviceVersion;
			// All four methods save under the argument alone, so sequential calls with the same
			// argument overwrite each other's file. Each call reads its own file right after
			// writing it.
			String file = RiverSuiteOnlineHelper.GetTempFolderPath() + "/" + webserviceVersion;
			try
            {
                var downLoadStream = DownloadHelper.HttpsGetFile(url);
                using (var writer = File.Create(file))
                {
                    await downLoadStream.CopyToAsync(writer);
                    writer.Close();
                }

                // The text must take the form major.minor[.build[.revision]]; for example, "2.4.1"
                // gives major 2, minor 4 and build 1. A single number or non-numeric text throws
                // and becomes an error result.
                Version version = new Version(File.ReadAllText(file));
				return RiverWebInstallationUtilsResult<Version>.AsSuccess(version);
            }
            catch (Exception ex)
            {
                return RiverWebInstallationUtilsResult<Version>.FromException(ex);
            }
        }

		/// <summary>
		/// Same steps as GetWebVersion, reading from the node subfolder.
		/// </summary>
		public static async Task<RiverWebInstallationUtilsResult<Version>> GetNodeVersion(String webserviceVersion)
		{
			// Download node version file
			var url = "https://packages.vendor.example/RiversuiteOnline/Setup/node/" + webserviceVersion;
			String file = RiverSuiteOnlineHelper.GetTempFolderPath() + "/" + webserviceVersion;
			try
			{
				var downLoadStream = DownloadHelper.HttpsGetFile(url);
				using (var writer = File.Create(file))
				{
					await downLoadStream.CopyToAsync(writer);
					writer.Close();
				}

				Version version = new Version(File.ReadAllText(file));
				return RiverWebInstallationUtilsResult<Version>.AsSuccess(version);
			}
			catch (Exception ex)
			{
				return RiverWebInstallationUtilsResult<Version>.FromException(ex);
			}
		}

		/// <summary>
		/// Same steps, reading from the arr subfolder.
		/// </summary>
		public static async Task<RiverWebInstallationUtilsResult<Version>> GetArrVersion(String webserviceVersion)
		{
			// Download arr version file
			var url = "https://packages.vendor.example/RiversuiteOnline/Setup/arr/" + webserviceVersion;
			String file = RiverSuiteOnlineHelper.GetTempFolderPath() + "/" + webserviceVersion;
			try
			{
				var downLoadStream = DownloadHelper.HttpsGetFile(url);
				using (var writer = File.Create(file))
				{
					await downLoadStream.CopyToAsync(writer);
					writer.Close();
				}

				Version version = new Version(File.ReadAllText(file));
				return RiverWebInstallationUtilsResult<Version>.AsSuccess(version);
			}
			catch (Exception ex)
			{
				return RiverWebInstallationUtilsResult<Version>.FromException(ex);
			}
		}

		/// <summary>
		/// Same steps, reading from the urlrewrite subfolder.
		/// </summary>
		public static async Task<RiverWebInstallationUtilsResult<Version>> GetUrlRewriteVersion(String webserviceVersion)
		{
			// Download url rewrite version file
			var url = "https://packages.vendor.example/RiversuiteOnline/Setup/urlrewrite/" + webserviceVersion;
			String file = RiverSuiteOnlineHelper.GetTempFolderPath() + "/" + webserviceVersion;
			try
			{
				var downLoadStream = DownloadHelper.HttpsGetFile(url);
				using (var writer = File.Create(file))
				{
					await downLoadStream.CopyToAsync(writer);
					writer.Close();
				}

				Version version = new Version(File.ReadAllText(file));
				return RiverWebInstallationUtilsResult<Version>.AsSuccess(version);
			}
			catch (Exception ex)
			{
				return RiverWebInstallationUtilsResult<Version>.FromException(ex);
			}
		}
	}
}
