using RMM.Installer.Services.Checks;
using RMM.Installer.Services.Installation;
using RMM.Shared;
using System.Threading.Tasks;

namespace RMM.Installer.Services.WindowsService
{
  /// <summary>
  /// The silent install calls RunChecks and Install without the debug flag.
  /// </summary>
  public interface IWindowsServiceHelper
  {
    Task<CheckResult> RunChecks(ProxyConfig config, bool debug = false);

    Task<InstallationResult> Install(int customerNumber, ProxyConfig config, string customInstallationDirectory, bool debug = false);

    Task Handle(string inputFilePath);
  }
}
