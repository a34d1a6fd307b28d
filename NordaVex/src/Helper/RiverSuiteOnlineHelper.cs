/*
 * Static helpers for an IIS-hosted install. They provide a per-process temp folder, a random
 * cookie password, lookups on the IIS site and its first binding, readers for the JSON config, a
 * free-port search and a progress percentage. The temp folder path is cached in a static field, so
 * every download lands in the same folder until ClearTempFolder deletes it. After that, the next
 * GetTempFolderPath call creates a new folder. The site, config and port lookups catch exceptions
 * and return them as error results rather than throwing.
 */
using Microsoft.Web.Administration;
using Newtonsoft.Json;
using NordaVex.Data;
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace NordaVex.Helper
{
	internal class RiverSuiteOnlineHelper
	{
		/// <summary>
		/// Captured once when the type initializes; GetUnblockedPort re-reads the connection list
		/// through it on every call, so the cached array is refreshed before each use.
		/// </summary>
		private static IPGlobalProperties _ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
		private static TcpConnectionInformation[] _tcpConnInfoArray = _ipGlobalProperties.GetActiveTcpConnections();
		/// <summary>
		/// Stays empty until the first GetTempFolderPath call, and ClearTempFolder deletes whatever
		/// path it holds.
		/// </summary>
		private static String _tempPath = "";

		public static String GetTempFolderPath()
		{
            if (!String.IsNullOrWhiteSpace(_tempPath) && Directory.Exists(_tempPath)) return _tempPath;

			// New GUIDs are drawn until the name is unused, so a leftover folder with the same
			// name is never reused.
			var specificTempDirPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			while (Directory.Exists(specificTempDirPath)) specificTempDirPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

			Directory.CreateDirectory(specificTempDirPath);

            _tempPath = specificTempDirPath;
			return specificTempDirPath;
		}

        public static void ClearTempFolder()
        {
            Directory.Delete(_tempPath, true);
        }

        /// <summary>
        /// Builds 40 characters from the 62 digits and letters; each character comes from four
        /// fresh random bytes, read as an unsigned integer and reduced modulo 62.
        /// </summary>
        public static String GenerateRandomCookiePassword() 
        {
            string result = "";
            string pool = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            int length = 40;

            using (var random = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for (var i = 0; i < length; i++) 
                {
                    random.GetBytes(buffer);
                    // Example: bytes that read as 100 select index 100 % 62 = 38, which is the
                    // character 'c'.
                    result += pool[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)pool.Length)];
                }
            }
            return result;
        }

        /// <summary>
        /// Compares IIS site names with exact, case-sensitive string equality and stops at the
        /// first match.
        /// </summary>
        public static Boolean WebsiteExists(String websiteName) 
        {
            var exists = false;

            using (ServerManager serverManager = new ServerManager()) 
            {
                // Check if website exists
                SiteCollection sites = serverManager.Sites;
                foreach (Site site in sites)
                {
                    if (site.Name == websiteName)
                    {
                        exists = true;
                        break;
                    }
                }
            }

            return exists;
        }

        //Gets hostname from actual riverweb website register
        public static RiverWebInstallationUtilsResult<String> GetHostNameFromExistingWebSite()
        {
            try
            {
                ServerManager serverManager = new ServerManager();
                // Looks the site up by the literal name "RiverWeb" and reads only its first
                // binding, so a site with several bindings yields the host of whichever binding
                // comes first.
                Site riverWebSite = serverManager.Sites.FirstOrDefault(x => x.Name == "RiverWeb");
                if(riverWebSite == null)
					return RiverWebInstallationUtilsResult<string>.AsError("WebSite not Found");

                var bindingInfo =riverWebSite.Bindings.FirstOrDefault();
				if(bindingInfo == null)
					return RiverWebInstallationUtilsResult<string>.AsError("BindingInfo could not be loaded");

				return RiverWebInstallationUtilsResult<string>.AsSuccess(bindingInfo.Host);
			}
			catch (Exception ex)
			{
				return RiverWebInstallationUtilsResult<string>.FromException(ex);
			}
        }

		//Gets ssl certificate hash from actual riverweb website register
		public static RiverWebInstallationUtilsResult<Byte[]> GetSslCertificateHashFromExistingWebSite()
		{
			try
			{
				ServerManager serverManager = new ServerManager();
				// Uses the same lookup as GetHostNameFromExistingWebSite, but returns the first
				// binding's certificate hash bytes instead of its host.
				Site riverWebSite = serverManager.Sites.FirstOrDefault(x => x.Name == "RiverWeb");
				if (riverWebSite == null)
					return RiverWebInstallationUtilsResult <Byte []>.AsError("WebSite not Found");

				var bindingInfo = riverWebSite.Bindings.FirstOrDefault();
				if (bindingInfo == null)
					return RiverWebInstallationUtilsResult<byte []>.AsError("BindingInfo could not be loaded");

				return RiverWebInstallationUtilsResult<Byte []>.AsSuccess(bindingInfo.CertificateHash);
			}
			catch (Exception ex)
			{
				return RiverWebInstallationUtilsResult<Byte[]>.FromException(ex);
			}
		}

        //Gets port from riversuite.config.json
        public static RiverWebInstallationUtilsResult<UInt32> GetPortFromConfig(String installationPath)
        {
            try
            {
                // Ensures a separator comes before the file name; a null path throws here, and the
                // exception is returned as an error result.
                if (!installationPath.EndsWith("\\")) installationPath += "\\";
                var filePath = installationPath + "riversuite.config.json";
                if (File.Exists(filePath))
                {
                    String jsonData = File.ReadAllText(filePath);
                    // Json.NET maps keys onto the DataMember properties; if the PORT key is
                    // absent, the default 0 is returned as success.
                    RiverJsonObject j = JsonConvert.DeserializeObject<RiverJsonObject>(jsonData);
                    return RiverWebInstallationUtilsResult<UInt32>.AsSuccess(j.PORT);
                }
                else
                {
                    return RiverWebInstallationUtilsResult<UInt32>.AsError("JSon File not found");
                }
            }
            catch (Exception ex)
            {
                return RiverWebInstallationUtilsResult<UInt32>.FromException(ex);
            }
        }

		//Gets installation kind (managed) from riversuite.config.json
		public static RiverWebInstallationUtilsResult<Boolean> GetInstallationKindFromConfig(String installationPath)
		{
			try
			{
				if (!installationPath.EndsWith("\\")) installationPath += "\\";
				var filePath = installationPath + "riversuite.config.json";
				if (File.Exists(filePath))
				{
					String jsonData = File.ReadAllText(filePath);
					RiverJsonObject j = JsonConvert.DeserializeObject<RiverJsonObject>(jsonData);
					// An absent MANAGED key reads as false and is returned as success.
					return RiverWebInstallationUtilsResult<Boolean>.AsSuccess(j.MANAGED);
				}
				else
				{
					return RiverWebInstallationUtilsResult<Boolean>.AsError("JSon File not found");
				}
			}
			catch (Exception ex)
			{
				return RiverWebInstallationUtilsResult<Boolean>.FromException(ex);
			}
		}

        /// <summary>
        /// Returns the given port if no listener and no active connection uses it locally;
        /// otherwise it retries with the next number. Example: with a listener on 3000 and a
        /// connection on local port 3001, the search tries 3000, then 3001, and returns 3002.
        /// </summary>
        public static RiverWebInstallationUtilsResult<UInt32> GetUnblockedPort(UInt32 port)
        {
            try
            {
                _tcpConnInfoArray = _ipGlobalProperties.GetActiveTcpConnections();
                if (_ipGlobalProperties.GetActiveTcpListeners().Any(l => l.Port == port)) return GetUnblockedPort(++port);
                for(int i = 0;i < _tcpConnInfoArray.Length;i++)
                {
                    // If port is used, increase port
                    if (_tcpConnInfoArray[i].LocalEndPoint.Port == port) return GetUnblockedPort(++port);
                }
                return RiverWebInstallationUtilsResult<UInt32>.AsSuccess(port);
            }
            catch (Exception ex)
            {
                return RiverWebInstallationUtilsResult<UInt32>.FromException(ex);
            }
        }

        #region Helper Method

        public static float GetStepPercentage(float curStep, float maxSteps)
        {
            // The ratio is rounded to two decimals before scaling, so 1 of 3 gives about 33 and 2
            // of 3 about 67. A zero maxSteps gives infinity or NaN rather than an exception.
            return ((float)Math.Round(curStep / maxSteps, 2)) * 100f;
        }

        #endregion
    }
}
