/*
 * Reads the installer settings from the running executable's app.config on every call and checks
 * them before returning an InstallerConfig. The work is synchronous, and the result is wrapped in
 * a completed task.
 */
using System;
using System.Configuration;
using System.Threading.Tasks;

namespace RMM.Installer.Services.Config
{
  public class InstallerConfigService : IInstallerConfigService
  {
    public Task<InstallerConfig> GetConfig()
    {
      var appConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
      // The null-conditional chain gives null for a missing file section or a missing key, so an
      // absent setting is treated like a blank one.
      string GetConfigValue(string name) { return appConfig?.AppSettings?.Settings[name]?.Value; }

      var monitoringVersion = GetConfigValue("monitoringVersion");
      var webServiceUrl1 = GetConfigValue("webServiceUrl1");
      var webServiceUrl2 = GetConfigValue("webServiceUrl2");
      var installationToken = GetConfigValue("installationToken");

      // Only the monitoring version and the token are required; both URLs may be null. "1.2"
      // passes the check, but "1" or "abc" fails Version.TryParse and throws
      // IncompleteInstallerConfigException.
      Version version;
      if (string.IsNullOrWhiteSpace(monitoringVersion)
          || string.IsNullOrWhiteSpace(installationToken)
          || !Version.TryParse(monitoringVersion, out version))
        throw new IncompleteInstallerConfigException();

      return Task.FromResult(new InstallerConfig
      {
        MonitoringVersion = monitoringVersion,
        WebServiceUrl1 = webServiceUrl1,
        WebServiceUrl2 = webServiceUrl2,
        InstallationToken = installationToken
      });
    }
  }
}
