/*
 * Prepares an installed site to run under Node.js behind IIS. UpdateConfig rewrites
 * riversuite.config.json in place, and GenerateEnv and GenerateWebConfig then build .env and
 * web.config from that JSON, so they must run after it to pick up its port and cookie password.
 * The npm methods run npm.cmd, mostly in the site folder: a global node-windows install, then a
 * link into the site, then the package's service scripts. Every method catches exceptions and
 * returns a RiverWebInstallationUtilsResult instead of throwing. The npm methods ignore exit codes
 * and judge success only by the text they print.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using CliWrap;
using Newtonsoft.Json;
using NordaVex.Data;
using NordaVex.Helper;

namespace NordaVex.InstallationUtils
{
    /// <summary>
    /// Helps to install RiverSuite Online
    /// </summary>
    internal class RiverSuiteOnline
    {
        /// <summary>
        /// Updates the settings in the config file
        /// </summary>
        /// <param name="installationPath">Specifies the path where the web site is installed</param>
        /// <param name="port">The port where the server listen on</param>
        /// <param name="webserviceUrl">The url of the zenvirix webservice</param>
        /// <param name="isManagedInstallation">True if the web site is been handled by NodeJS</param>
        public static RiverWebInstallationUtilsResult UpdateConfig(string installationPath, string webserviceUrl = "", uint? port = null, bool isManagedInstallation = true)
        {
            try
            {
                // Appends one backslash so plain concatenation builds file paths; for example
                // "C:\Site" becomes "C:\Site\" and the config path
                // "C:\Site\riversuite.config.json".
                if (!installationPath.EndsWith("\\"))
                    installationPath = installationPath + "\\";

                var configFilePath = installationPath + "riversuite.config.json";
                // When the config file is missing, nothing is written and success is still
                // returned.
                if (File.Exists(configFilePath))
                {
                    var jsonReadContent = File.ReadAllText(configFilePath);
                    var jsonObject = JsonConvert.DeserializeObject<RiverJsonObject>(jsonReadContent);
                    // A fresh cookie password replaces the old one on every call, so GenerateEnv
                    // must run afterwards to carry the new value into .env.
                    jsonObject.SECRET_COOKIE_PASSWORD = RiverSuiteOnlineHelper.GenerateRandomCookiePassword();

                    // An empty URL or a null port keeps the value already in the file, while
                    // MANAGED is always overwritten.
                    if (string.IsNullOrWhiteSpace(webserviceUrl) == false)
                        jsonObject.NEXT_PUBLIC_ZENVIRIX_WEBSERVICE_URL = webserviceUrl;

                    if (port.HasValue)
                        jsonObject.PORT = port.Value;

                    jsonObject.MANAGED = isManagedInstallation;

                    // The file is replaced with the serialized object, written on one line without
                    // indentation.
                    File.Delete(configFilePath);
                    File.WriteAllText(configFilePath, JsonConvert.SerializeObject(jsonObject));
                }

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while generating the needed .env file", e);
            }
        }

        /// <summary>
        /// Creates the necessary env file
        /// </summary>
        public static RiverWebInstallationUtilsResult GenerateEnv(string installationPath)
        {
            try
            {
                // Same trailing-backslash normalization as UpdateConfig, so both methods resolve
                // the same config path.
                if (!installationPath.EndsWith("\\"))
                    installationPath = installationPath + "\\";

                var configFilePath = installationPath + "riversuite.config.json";
                var envFilePath = installationPath + ".env";

                var content = new StringBuilder();
                // The old .env is removed before the config is read, so a failure further down
                // leaves no .env at all.
                if (File.Exists(envFilePath))
                    File.Delete(envFilePath);

                // Unlike UpdateConfig, a missing or unreadable config file throws here and ends up
                // as a failed result through the catch below.
                var jsonReadContent = File.ReadAllText(configFilePath);
                var jsonObject = JsonConvert.DeserializeObject<RiverJsonObject>(jsonReadContent);

                // Writes four KEY=value lines ending in Environment.NewLine; for example a PORT of
                // 3000 gives "PORT=3000", and a null string value leaves nothing after the equals
                // sign.
                content.AppendLine("NODE_JS_VERSION=" + jsonObject.NODE_JS_VERSION);
                content.AppendLine("SECRET_COOKIE_PASSWORD=" + jsonObject.SECRET_COOKIE_PASSWORD);
                content.AppendLine("NEXT_PUBLIC_ZENVIRIX_WEBSERVICE_URL=" + jsonObject.NEXT_PUBLIC_ZENVIRIX_WEBSERVICE_URL);
                content.AppendLine(string.Format("{0}={1}", "PORT", jsonObject.PORT));

                File.WriteAllText(envFilePath, content.ToString());
                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while generating the needed .env file", e);
            }
        }

        /// <summary>
        /// Generates the necessary web config
        /// </summary>
        /// <param name="installationPath">Specifies the path where the web site is installed</param>
        public static RiverWebInstallationUtilsResult GenerateWebConfig(string installationPath)
        {
            try
            {
                // Same trailing-backslash normalization, so web.config lands next to
                // riversuite.config.json.
                if (!installationPath.EndsWith("\\"))
                    installationPath = installationPath + "\\";

                var webConfigFilePath = installationPath + "web.config";
                var configFilePath = installationPath + "riversuite.config.json";

                // The config is read before the old web.config is deleted, so a missing or invalid
                // config leaves the existing web.config untouched.
                var jsonReadContent = File.ReadAllText(configFilePath);
                var jsonObject = JsonConvert.DeserializeObject<RiverJsonObject>(jsonReadContent);

                if (File.Exists(webConfigFilePath))
                    File.Delete(webConfigFilePath);

                // After the delete above, the file is gone, so this block runs on every call that
                // gets this far and web.config is always regenerated.
                if (!File.Exists(webConfigFilePath))
                {
                    var webContent = new StringBuilder();
                    webContent.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    webContent.AppendLine("<configuration>");
                    webContent.AppendLine("\t<system.webServer>");
                    webContent.AppendLine("\t\t<rewrite>");
                    webContent.AppendLine("\t\t\t<rules>");
                    webContent.AppendLine("\t\t\t\t<rule name=\"NEXT\" stopProcessing=\"true\">");
                    webContent.AppendLine("\t\t\t\t\t<match url=\"rso(.*)\" />");
                    webContent.AppendLine("\t\t\t\t\t<action type=\"Rewrite\" url=\"http://localhost:" + jsonObject.PORT.ToString() + "/rso{R:1}\" />");
                    webContent.AppendLine("\t\t\t\t</rule>");
                    // Any other request arriving over plain HTTP is redirected to HTTPS with the
                    // same host and URI. Because this rule matches every path, the rule after it
                    // only ever sees HTTPS requests.
                    webContent.AppendLine("\t\t\t\t<rule name=\"HTTPS-Redirect\" stopProcessing=\"true\">");
                    webContent.AppendLine("\t\t\t\t\t<match url=\"(.*)\" />");
                    webContent.AppendLine("\t\t\t\t\t<conditions>");
                    webContent.AppendLine("\t\t\t\t\t\t<add input=\"{HTTPS}\" pattern=\"^OFF$\" />");
                    webContent.AppendLine("\t\t\t\t\t</conditions>");
                    webContent.AppendLine("\t\t\t\t\t<action type=\"Redirect\" url=\"https://{HTTP_HOST}/{REQUEST_URI}\" />");
                    webContent.AppendLine("\t\t\t\t</rule>");
                    // An empty path, which is the site root, is redirected to /rso, and that
                    // request is then proxied by the first rule.
                    webContent.AppendLine("\t\t\t\t<rule name=\"Redirect / to /rso\" enabled=\"true\" stopProcessing=\"true\">");
                    webContent.AppendLine("\t\t\t\t\t<match url=\"^$\" />");
                    webContent.AppendLine("\t\t\t\t\t<action type=\"Redirect\" url=\"/rso\" />");
                    webContent.AppendLine("\t\t\t\t</rule>");
                    webContent.AppendLine("\t\t\t</rules>");
                    webContent.AppendLine("\t\t</rewrite>");
                    webContent.AppendLine("\t</system.webServer>");
                    webContent.AppendLine("</configuration>");
                    File.WriteAllText(webConfigFilePath, webContent.ToString());
                }

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while generating the web.config file", e);
            }
        }

        public static async Task<RiverWebInstallationUtilsResult> NpmInstallWebSite(string installationPath)
        {
            try
            {
                // Standard output and standard error both go into this one builder, and the error
                // check below scans it.
                var sbOutput = new StringBuilder();

                // npm.cmd comes from the default Node.js folder rather than PATH, so Node.js must
                // already be installed there.
                var node = Path.Combine(@"C:\Program Files\nodejs", "npm.cmd");

                // Removes a single trailing backslash before the path is used as the working
                // directory; for example "C:\Site\" becomes "C:\Site".
                if (installationPath.EndsWith("\\"))
                    installationPath = installationPath.Remove(installationPath.Length - 1);

                // With validation set to None, a non-zero exit code does not throw, and the output
                // text alone decides the result.
                await Cli.Wrap(node)
                    .WithArguments("install")
                    .WithWorkingDirectory(installationPath)
                    .WithValidation(CommandResultValidation.None)
                    .WithStandardOutputPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .WithStandardErrorPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .ExecuteAsync();

                // A case-insensitive substring search, so any "err" in the output marks failure,
                // including inside words such as "error" or "deferred". The full output is
                // attached to the error result.
                if (sbOutput.ToString().IndexOf("ERR", StringComparison.OrdinalIgnoreCase) >= 0)
                    return RiverWebInstallationUtilsResult.AsError(string.Format("An error occured while executing the npm install command{0}{1}", Environment.NewLine, sbOutput));

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while executing the npm install command", e);
            }
        }

        /// <summary>
        /// Executes the npm command npm install node-windows -g
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> NpmInstallNodeWindows()
        {
            try
            {
                var sbOutput = new StringBuilder();

                // No working directory is set, so the command runs in the process's current
                // directory. The -g flag installs the package globally, ready for
                // NpmLinkToInstallationPath to link.
                var node = Path.Combine(@"C:\Program Files\nodejs", "npm.cmd");

                await Cli.Wrap(node)
                    .WithArguments("install -g node-windows")
                    .WithValidation(CommandResultValidation.None)
                    .WithStandardOutputPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .WithStandardErrorPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .ExecuteAsync();

                if (sbOutput.ToString().IndexOf("ERR", StringComparison.OrdinalIgnoreCase) >= 0)
                    return RiverWebInstallationUtilsResult.AsError(string.Format("An error occured while executing the npm install -g node-windows command{0}{1}", Environment.NewLine, sbOutput));

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while executing the npm install -g node-windows command", e);
            }
        }

        /// <summary>
        /// Executes the npm command npm link node-windows
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> NpmLinkToInstallationPath(string installationPath)
        {
            try
            {
                var sbOutput = new StringBuilder();

                var node = Path.Combine(@"C:\Program Files\nodejs", "npm.cmd");

                if (installationPath.EndsWith("\\"))
                    installationPath = installationPath.Remove(installationPath.Length - 1);

                // Links the globally installed node-windows package into the site folder, so
                // NpmInstallNodeWindows has to succeed first.
                await Cli.Wrap(node)
                    .WithArguments("link node-windows")
                    .WithWorkingDirectory(installationPath)
                    .WithValidation(CommandResultValidation.None)
                    .WithStandardOutputPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .WithStandardErrorPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .ExecuteAsync();

                if (sbOutput.ToString().IndexOf("ERR", StringComparison.OrdinalIgnoreCase) >= 0)
                    return RiverWebInstallationUtilsResult.AsError(string.Format("An error occured while executing the npm link node-windows command{0}{1}", Environment.NewLine, sbOutput));

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while executing the npm link node-windows command", e);
            }
        }

        /// <summary>
        /// Executes the npm command npm unlink node-windows
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> NpmUnLinkFromInstallationPath(string installationPath)
        {
            try
            {
                var sbOutput = new StringBuilder();

                var node = Path.Combine(@"C:\Program Files\nodejs", "npm.cmd");

                if (installationPath.EndsWith("\\"))
                    installationPath = installationPath.Remove(installationPath.Length - 1);

                // Reverses NpmLinkToInstallationPath by removing the node-windows link from the
                // site folder.
                await Cli.Wrap(node)
                    .WithArguments("unlink node-windows")
                    .WithWorkingDirectory(installationPath)
                    .WithValidation(CommandResultValidation.None)
                    .WithStandardOutputPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .WithStandardErrorPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .ExecuteAsync();

                if (sbOutput.ToString().IndexOf("ERR", StringComparison.OrdinalIgnoreCase) >= 0)
                    return RiverWebInstallationUtilsResult.AsError(string.Format("An error occured while executing the npm unlink node-windows command{0}{1}", Environment.NewLine, sbOutput));

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while executing the npm unlink node-windows command", e);
            }
        }

        /// <summary>
        /// Installs the windows service
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> NpmInstallService(string installationPath)
        {
            try
            {
                var sbOutput = new StringBuilder();

                var node = Path.Combine(@"C:\Program Files\nodejs", "npm.cmd");

                if (installationPath.EndsWith("\\"))
                    installationPath = installationPath.Remove(installationPath.Length - 1);

                // Runs the "install-windows-service" script defined in the site's package.json, so
                // the script in that file decides what is actually registered.
                await Cli.Wrap(node)
                    .WithArguments("run install-windows-service")
                    .WithWorkingDirectory(installationPath)
                    .WithValidation(CommandResultValidation.None)
                    .WithStandardOutputPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .WithStandardErrorPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .ExecuteAsync();

                if (sbOutput.ToString().IndexOf("ERR", StringComparison.OrdinalIgnoreCase) >= 0)
                    return RiverWebInstallationUtilsResult.AsError(string.Format("An error occured while executing the npm run install-windows-service command{0}{1}", Environment.NewLine, sbOutput));

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while executing the npm run install-windows-service command", e);
            }
        }

        /// <summary>
        /// Uninstalls the windows service
        /// </summary>
        public static async Task<RiverWebInstallationUtilsResult> NpmUninstallService(string installationPath)
        {
            try
            {
                var sbOutput = new StringBuilder();

                if (installationPath.EndsWith("\\"))
                    installationPath = installationPath.Remove(installationPath.Length - 1);

                var node = Path.Combine(@"C:\Program Files\nodejs", "npm.cmd");

                // Runs the matching "uninstall-windows-service" script from the site's
                // package.json in the same folder.
                await Cli.Wrap(node)
                    .WithArguments("run uninstall-windows-service")
                    .WithWorkingDirectory(installationPath)
                    .WithValidation(CommandResultValidation.None)
                    .WithStandardOutputPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .WithStandardErrorPipe(PipeTarget.ToStringBuilder(sbOutput))
                    .ExecuteAsync();

                if (sbOutput.ToString().IndexOf("ERR", StringComparison.OrdinalIgnoreCase) >= 0)
                    return RiverWebInstallationUtilsResult.AsError(string.Format("An error occured while executing the npm run uninstall-windows-service command{0}{1}", Environment.NewLine, sbOutput));

                return RiverWebInstallationUtilsResult.AsSuccess();
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult.FromException("An error occured while executing the npm run uninstall-windows-service command", e);
            }
        }
    }
}
