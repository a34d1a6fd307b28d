/*
 * Tests NordaVex installation helpers: the Node.js version probe, the installed-information
 * defaults, and DownloadHelper.HttpsGetFile against a one-shot local server. It also covers the
 * config, .env and web.config steps on a temporary folder, the IIS site update, and an update that
 * aborts early. The config steps return result objects, so tests check Status, Message, Data and
 * Error instead of catching exceptions. The Node.js test expects node to be installed on the
 * machine running it.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using NordaVex.Data;
using NordaVex.Helper;
using InstallRso = NordaVex.InstallationUtils.RiverSuiteOnline;

namespace NordaVex.Tests
{
    public class NordaVexTests
    {
        // The version lookups and downloads name fixed package addresses; only DownloadHelper.HttpsGetFile
        // takes its address as a parameter, so the download is tested through it against a local server.
        private static (HttpListener Listener, string Url) Serve(int status, byte[] body)
        {
            // Port 0 makes the OS pick a free port, which is released when the probe is disposed
            // so the HttpListener can bind it.
            int port;
            using (var probe = new TcpListener(IPAddress.Loopback, 0))
            {
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
            }
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // The background task answers exactly one request with the given status and body, then
            // closes the response; the caller's using stops the listener.
            _ = Task.Run(async () =>
            {
                HttpListenerContext context = await listener.GetContextAsync();
                context.Response.StatusCode = status;
                await context.Response.OutputStream.WriteAsync(body);
                context.Response.Close();
            });
            // The path after the port is arbitrary, because the listener prefix covers every path
            // under the root.
            return (listener, $"http://127.0.0.1:{port}/Setup/node/1.0");
        }

        [Fact]
        public async Task InstalledNodeJsVersion_IsParsedFromNodeOutput()
        {
            RiverWebInstallationUtilsResult<Version> result = await VersionCheckUtils.ThirdPartyProducts.GetInstalledNodeJsVersion();

            Assert.Equal(ResultStatus.Success, result.Status);
            // Only a positive major version is checked, since the installed node differs between
            // machines.
            Assert.True(result.Data.Major > 0);
        }

        [Fact]
        public async Task InstalledInformation_WithoutInstallation_KeepsDefaults()
        {
            RiverSuiteOnlineInstalledInformation info = await RiverSuiteOnline.GetInstalledInformation("1.0");

            Assert.False(info.IsInstalled);
            Assert.False(info.IsUpdateAvailable);
            // With nothing installed the information keeps its defaults: Managed true and port
            // 3000.
            Assert.True(info.Managed);
            Assert.Equal(3000u, info.Port);
        }

        [Fact]
        public async Task HttpsGetFile_DownloadsFromServer()
        {
            // The test uses 4096 random bytes and compares them byte for byte after copying the
            // returned stream, so any truncation or change fails.
            byte[] payload = RandomNumberGenerator.GetBytes(4096);
            var (listener, url) = Serve(200, payload);
            using (listener)
            using (Stream stream = DownloadHelper.HttpsGetFile(url))
            using (var copy = new MemoryStream())
            {
                await stream.CopyToAsync(copy);
                Assert.Equal(payload, copy.ToArray());
            }
        }

        [Fact]
        public void HttpsGetFile_ErrorPaths()
        {
            // A blank address yields null rather than an exception.
            Assert.Null(DownloadHelper.HttpsGetFile(" "));

            var (listener, url) = Serve(404, Array.Empty<byte>());
            using (listener)
                Assert.Throws<WebException>(() => DownloadHelper.HttpsGetFile(url));
        }

        [Fact]
        public void UpdateConfig_WritesConfigEnvAndWebConfig()
        {
            // The code joins file names to the path with a backslash; on Linux it stays part of the name.
            string dir = Directory.CreateTempSubdirectory().FullName + "/\\";
            // Seeds the config with version 20.1.0, port 3000 and managed true, so UpdateConfig
            // has values to overwrite.
            File.WriteAllText(dir + "riversuite.config.json", "{\"NODE_JS_VERSION\":\"20.1.0\",\"PORT\":3000,\"MANAGED\":true}");

            // The steps run in this order, and the .env and web.config asserts show they carry the
            // port 3010 that UpdateConfig has just written.
            Assert.Equal(ResultStatus.Success, InstallRso.UpdateConfig(dir, "https://ws.local/", 3010, false).Status);
            Assert.Equal(ResultStatus.Success, InstallRso.GenerateEnv(dir).Status);
            Assert.Equal(ResultStatus.Success, InstallRso.GenerateWebConfig(dir).Status);

            Assert.Equal(3010u, RiverSuiteOnlineHelper.GetPortFromConfig(dir).Data);
            Assert.False(RiverSuiteOnlineHelper.GetInstallationKindFromConfig(dir).Data);
            string env = File.ReadAllText(dir + ".env");
            Assert.Contains("NODE_JS_VERSION=20.1.0", env);
            Assert.Contains("NEXT_PUBLIC_ZENVIRIX_WEBSERVICE_URL=https://ws.local/", env);
            Assert.Contains("PORT=3010", env);
            // The cookie secret is 40 letters and digits, and the pattern accepts either \n or
            // \r\n after it.
            Assert.Matches("SECRET_COOKIE_PASSWORD=[0-9A-Za-z]{40}\r?\n", env);
            // The rewrite target forwards to the local port under /rso, with {R:1} carrying the
            // path captured by the rule's pattern.
            Assert.Contains("http://localhost:3010/rso{R:1}", File.ReadAllText(dir + "web.config"));
        }

        [Fact]
        public void ConfigSteps_WithoutConfigFile_ReturnErrors()
        {
            string dir = Directory.CreateTempSubdirectory().FullName + "/\\";

            // Without riversuite.config.json, the port lookup reports this message and the kind
            // lookup an Error status. GenerateEnv returns the FileNotFoundException inside its
            // result rather than throwing it.
            Assert.Equal("JSon File not found", RiverSuiteOnlineHelper.GetPortFromConfig(dir).Message);
            Assert.Equal(ResultStatus.Error, RiverSuiteOnlineHelper.GetInstallationKindFromConfig(dir).Status);
            RiverWebInstallationUtilsResult env = InstallRso.GenerateEnv(dir);
            Assert.Equal(ResultStatus.Error, env.Status);
            Assert.IsType<FileNotFoundException>(env.Error);
        }

        [Fact]
        public async Task UpdateConfig_Managed_ReplacesIisSite()
        {
            using ECDsa key = ECDsa.Create();
            using X509Certificate2 certificate = new CertificateRequest("CN=rso", key, HashAlgorithmName.SHA256)
                .CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(1));

            // A first run with old.host sets up the site, so the second run has an existing site
            // to replace. Both runs use port 3000 and the same self-signed ECDSA certificate,
            // valid for one day.
            await RiverSuiteOnline.UpdateConfig("", "/srv/rso", true, "", "old.host", certificate, 3000);
            RiverWebInstallationUtilsResult result = await RiverSuiteOnline.UpdateConfig("", "/srv/rso", true, "", "rso.host", certificate, 3000);

            Assert.Equal(ResultStatus.Success, result.Status);
            Assert.Equal("rso.host", RiverSuiteOnlineHelper.GetHostNameFromExistingWebSite().Data);
            // The site's SSL binding is checked by certificate hash, which must equal that of the
            // certificate passed in.
            Assert.Equal(certificate.GetCertHash(), RiverSuiteOnlineHelper.GetSslCertificateHashFromExistingWebSite().Data);
        }

        [Fact]
        public async Task InstallWebSite_Update_StopsWhenServiceUninstallFails()
        {
            var messages = new List<string>();

            RiverWebInstallationUtilsResult<string> result = await RiverSuiteOnline.InstallWebSite(messages.Add, true, false, "1.0",
                Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));

            Assert.Equal(ResultStatus.Error, result.Status);
            Assert.StartsWith("Beim deinstallieren des Services", result.Message);
            // The update stops after its first progress step. The callback receives only the
            // uninstall message, and the result's message names the uninstall failure.
            Assert.Equal(new[] { "(0%) Deinstalliere Service ..." }, messages);
        }
    }
}
