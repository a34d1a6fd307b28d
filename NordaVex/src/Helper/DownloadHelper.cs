/*
 * Holds the fixed package file names, install root and package portal address used by the
 * installer, and opens a remote file as a readable stream after allowing TLS 1.0 to 1.2.
 */
using System;
using System.IO;
using System.Net;

namespace NordaVex.Helper
{
    internal static class DownloadHelper
    {
        public const string PackagePortalUrl = "https://packages.example/RiversuiteOnline/";
        public const string InstallationRootPath =
            @"C:\Program Files (x86)\Zenvirix\RiverSuite Online";

        public const string NodeFile = "node.msi";
        public const string UrlRewriteFile = "UrlRewrite.msi";
        public const string ArrFile = "ARR.msi";

        public static Stream HttpsGetFile(string url)
        {
            // A null, empty or whitespace URL gives back null instead of throwing, so callers must
            // check the result.
            if (string.IsNullOrWhiteSpace(url))
                return null;

            // This setting is process-wide, so it also applies to every later WebRequest-based
            // connection.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            var client = new WebClient();
            var openRead = client.OpenRead(new Uri(url));
            return openRead;
        }
    }
}
