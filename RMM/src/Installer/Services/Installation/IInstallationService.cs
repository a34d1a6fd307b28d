/*
 * Contract that installs for a customerI3D with proxy settings and a custom directory, and
 * supplies the default directory.
 */
using RMM.Shared;
using System.Threading.Tasks;

namespace RMM.Installer.Services.Installation
{
  public interface IInstallationService
  {
    Task<InstallationResult> Install(int customerI3D, ProxyConfig proxy, string customInstallationDirectory);

    string GetDefaultInstallationDirectory();
  }
}
