/*
 * Runs the installer's pre-install checks and gathers their outcomes in one CheckResult. RunChecks
 * loads the installer config, then runs the operating system, cmd, PowerShell, web service,
 * package server and customer checks one after another. Each check catches its own exceptions and
 * records a pass flag and a message, so a failure in one still lets the later checks run. Only a
 * failure to load the config escapes RunChecks as an exception.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Threading.Tasks;
using Castle.Core.Logging;
using RMM.Installer.Common;
using RMM.Installer.Extensions;
using RMM.Installer.Services.AgentUpdates;
using RMM.Installer.Services.Config;
using RMM.Installer.Services.WebService;
using RMM.Shared;

namespace RMM.Installer.Services.Checks
{
    public class CheckService : ICheckService
    {
        private readonly IWebServiceClient _webServiceClient;
        private readonly IInstallerConfigService _installerConfigService;
        private readonly IAgentUpdatesService _agentUpdatesService;

        public CheckService(IWebServiceClient webServiceClient, IInstallerConfigService installerConfigService, IAgentUpdatesService agentUpdatesService)
        {
            Guard.NotNull(webServiceClient, nameof(webServiceClient));
            Guard.NotNull(installerConfigService, nameof(installerConfigService));
            Guard.NotNull(agentUpdatesService, nameof(agentUpdatesService));

            _webServiceClient = webServiceClient;
            _installerConfigService = installerConfigService;
            _agentUpdatesService = agentUpdatesService;
        }

        public async Task<CheckResult> RunChecks(ProxyConfig proxyConfig)
        {
            var result = new CheckResult();
            var installerConfig = await _installerConfigService.GetConfig();

            CheckOperatingSystem(result);
            CheckCmd(result);
            CheckPowershell(result);
            await CheckWebService(installerConfig.WebServiceUrl1, installerConfig.WebServiceUrl2, proxyConfig, result);
            await CheckCdn(proxyConfig, result);
            // The installation token from the config identifies the customer, and this lookup uses
            // the same two URLs and proxy as the web service check.
            await CheckCustomerData(installerConfig.InstallationToken, installerConfig.WebServiceUrl1, installerConfig.WebServiceUrl2, proxyConfig, result);

            return result;
        }

        /// <summary>
        /// Valid when the OS version, major and minor only, compares greater than 6.1. It is also
        /// valid when it is equal to 6.1 and the service pack major version is at least 1.
        /// </summary>
        private void CheckOperatingSystem(CheckResult result)
        {
            try
            {
                var windows7 = new Version(6, 1);
                // Dropping build and revision makes 6.1.7601 compare equal to 6.1. A version such
                // as 10.0 is greater and passes at once, while 6.0 is lower and fails.
                var osVersion = new Version(Environment.OSVersion.Version.Major, Environment.OSVersion.Version.Minor);
                var windows7AndHigher = osVersion > windows7;
                // Because of the &&, the WMI query runs only when the version is exactly 6.1.
                var windows7SP1 = osVersion == windows7 && HasServicePackOne();

                result.OperationSystemIsValid = windows7AndHigher || windows7SP1;

                if (!result.OperationSystemIsValid)
                {
                    result.OperationSystemErrorMessage = $"Es wird mindestens Windows 7 Service Pack 1 benötigt.";
                }
            }
            catch (Exception exception)
            {
                // Reached when the WMI query fails or returns no instance; the check then fails
                // with the exception text.
                result.OperationSystemIsValid = false;
                result.OperationSystemErrorMessage = exception.GetFullMessage();
            }
        }

        /// <summary>
        /// Reads ServicePackMajorVersion from the first Win32_OperatingSystem instance that WMI
        /// returns. It throws when there is none, and CheckOperatingSystem turns that into a failed
        /// check.
        /// </summary>
        private bool HasServicePackOne()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
            using (var moc = searcher.Get())
            {
                foreach (var managementObject in moc)
                {
                    return (int)((ManagementObject)managementObject).Properties["ServicePackMajorVersion"].Value >= 1;
                }
            }

            throw new Exception("Konnte nicht feststellen, ob Service Pack 1 installiert ist.");
        }

        private void CheckCmd(CheckResult result)
        {
            try
            {
                // cmd.exe counts as present whenever the shell path search in PathHelper finds it.
                result.CmdAvailable = PathHelper.ExeExistsAtPath("cmd.exe");
                if (!result.CmdAvailable)
                {
                    result.CmdErrorMessage = $"Die Anwendung \"cmd\" wurde nicht gefunden.";
                }
            }
            catch (Exception exception)
            {
                result.CmdAvailable = false;
                result.CmdErrorMessage = exception.GetFullMessage();
            }
        }

        private void CheckPowershell(CheckResult result)
        {
            try
            {
                // PowerShell counts as available if it can be started at all. The process is not
                // awaited and its exit code is not checked; the using block only releases the
                // handle. A start failure is reported through the exception message.
                using (Process.Start("powershell.exe", "-NoProfile -NonInteractive -Command exit"))
                {
                }
                result.PowershellAvailable = true;
            }
            catch (Exception exception)
            {
                result.PowershellAvailable = false;
                result.PowershellErrorMessage = exception.GetFullMessage();
            }
        }


        private async Task CheckWebService(string webServiceUrl1, string webServiceUrl2, ProxyConfig proxyConfig, CheckResult result)
        {
            try
            {
                // Both configured URLs and the proxy go to the client, and any exception marks the
                // web service as unreachable.
                await _webServiceClient.CheckConnection(webServiceUrl1, webServiceUrl2, proxyConfig);
                result.CanConnectToWebService = true;
            }
            catch (Exception e)
            {
                result.CanConnectToWebService = false;
                result.WebServiceErrorMessage = e.GetFullMessage();
            }
        }

        private async Task CheckCdn(ProxyConfig proxyConfig, CheckResult result)
        {
            try
            {
                await _agentUpdatesService.CheckConnection(proxyConfig);
                result.CanConnectToCDN = true;
            }
            catch (System.Net.Http.HttpRequestException)
            {
                // An HttpRequestException, such as the one EnsureSuccessStatusCode throws, gets a
                // fixed English hint about TLS client settings instead of the exception text. All
                // other exceptions fall through to the general handler below.
                result.CanConnectToCDN = false;
                result.CDNErrorMessage = "Could not reach CDN. This may be caused by TLS client settings on this device." +
                                         Environment.NewLine +
                                         "Visit https://zenvirix.example/wp-content/uploads/2020/10/TLS.pdf for further information";
            }
            catch (Exception e)
            {
                result.CanConnectToCDN = false;
                result.CDNErrorMessage = e.GetFullMessage();
            }
        }

        private async Task CheckCustomerData(string installToken, string webServiceUrl1, string webServiceUrl2, ProxyConfig proxyConfig, CheckResult result)
        {
            try
            {
                var installationTokenInfoDto = await _webServiceClient.GetInstallationTokenInfo(installToken, webServiceUrl1, webServiceUrl2, proxyConfig);
                // MakeOneLiner keeps a multi-line customer name on one line. A null name throws
                // inside MakeOneLiner and is handled like any other failure.
                result.CustomerName = installationTokenInfoDto.CustomerName.MakeOneLiner();
                result.CustomerNumber = installationTokenInfoDto.CustomerI3D;
            }
            catch (Exception exception)
            {
                // Both values are cleared so that Success reports the customer check as failed.
                result.CustomerNumber = null;
                result.CustomerName = null;
                result.CustomerErrorMessage = exception.GetFullMessage();
            }
        }
    }
}
