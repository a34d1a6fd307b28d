/*
 * Reads the installed versions of the three prerequisites the installer checks. Node.js is found
 * by running node -v and capturing its output; URL Rewrite and ARR are found from the Version
 * value under their IIS Extensions keys in HKLM. Each method returns one of three results: success
 * with the Version, an error with a message, or any thrown exception wrapped with FromException.
 * The Install...IfNeeded methods in NordaVex.RiverSuiteOnline compare these results with the
 * required versions.
 */
using CliWrap;
using Microsoft.Win32;
using NordaVex.Data;
using System;
using System.Text;
using System.Threading.Tasks;

namespace NordaVex.VersionCheckUtils
{
    class ThirdPartyProducts
    {
        public static async Task<RiverWebInstallationUtilsResult<Version>> GetInstalledNodeJsVersion()
        {
            try
            {
                StringBuilder outputStringBuilder = new StringBuilder();
                StringBuilder errorStringBuilder = new StringBuilder();

                // Validation is off, so a non-zero exit code does not throw. Success is judged
                // instead by stderr being blank and stdout being non-blank. A process that cannot
                // be started throws and ends up in the catch.
                await Cli
                    .Wrap("node")
                    .WithArguments("-v")
                    .WithStandardOutputPipe(PipeTarget.ToStringBuilder(outputStringBuilder))
                    .WithStandardErrorPipe(PipeTarget.ToStringBuilder(errorStringBuilder))
                    .WithValidation(CommandResultValidation.None)
                    .ExecuteAsync();

                if (string.IsNullOrWhiteSpace(errorStringBuilder.ToString())
                    && !string.IsNullOrWhiteSpace(outputStringBuilder.ToString()))
                {
                    // node -v prints a leading v, as in v18.17.0, which Substring(1) strips before
                    // parsing. If the rest cannot be parsed, the exception goes to the catch.
                    string version = outputStringBuilder.ToString();
                    Version output = new Version(version.Substring(1));
                    if (!string.IsNullOrEmpty(output.ToString())) return RiverWebInstallationUtilsResult<Version>.AsSuccess(output);
                }

                return RiverWebInstallationUtilsResult<Version>.AsError("Node is not installed");

            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult<Version>.FromException(e);
            }
        }

        public static RiverWebInstallationUtilsResult<Version> GetInstalledUrlRewriteExtensionVersion()
        {
            try
            {
                // The key is opened read-only, so no administrative rights are needed.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\IIS Extensions\URL Rewrite", false))
                {
                    // A missing key is reported as an error result rather than an exception.
                    if (rk == null) return RiverWebInstallationUtilsResult<Version>.AsError("Reg Key is null");

                    // GetValue returns null when the Version value is absent, and new
                    // Version(null) throws, so that case is reported from the catch.
                    Version output = new Version(rk?.GetValue("Version", null) as string);
                    if (!string.IsNullOrEmpty(output.ToString())) return RiverWebInstallationUtilsResult<Version>.AsSuccess(output);

                    return RiverWebInstallationUtilsResult<Version>.AsError("URLRewrite is not installed");
                }
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult<Version>.FromException(e);
            }
        }

        public static RiverWebInstallationUtilsResult<Version> GetInstalledArrExtensionVersion()
        {
            try
            {
                // Same rules as the URL Rewrite check: the key is opened read-only, and a missing
                // or unparsable Version value throws into the catch.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\IIS Extensions\Application Request Routing", false))
                {
                    if (rk == null) return RiverWebInstallationUtilsResult<Version>.AsError("Reg Key is null");

                    Version output = new Version(rk?.GetValue("Version", null) as string);
                    if (!string.IsNullOrEmpty(output.ToString())) return RiverWebInstallationUtilsResult<Version>.AsSuccess(output);

                    return RiverWebInstallationUtilsResult<Version>.AsError("ARR is not installed");
                }
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult<Version>.FromException(e);
            }
        }
    }
}
