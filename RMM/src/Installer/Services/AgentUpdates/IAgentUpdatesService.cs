/*
 * Contract to check a connection through given proxy settings, returning no value.
 */
using System.Threading.Tasks;
using RMM.Shared;

namespace RMM.Installer.Services.AgentUpdates
{
    public interface IAgentUpdatesService
    {
        Task CheckConnection(ProxyConfig proxyConfig);
    }
}
