/*
 * Contract that runs checks with given proxy settings, returning a CheckResult.
 */
using System.Threading.Tasks;
using RMM.Shared;

namespace RMM.Installer.Services.Checks
{
    public interface ICheckService
    {
        Task<CheckResult> RunChecks(ProxyConfig proxyConfig);
    }
}
