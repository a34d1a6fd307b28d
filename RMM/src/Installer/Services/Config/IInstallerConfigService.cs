/*
 * Contract that asynchronously loads the installer configuration as an InstallerConfig.
 */
using System.Threading.Tasks;

namespace RMM.Installer.Services.Config
{
  public interface IInstallerConfigService
  {
    Task<InstallerConfig> GetConfig();
  }
}
