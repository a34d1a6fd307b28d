/*
 * Declares calls a PhyNet hub client receives: incoming connection requests and direct-connection
 * messages tagged with server and message ids.
 */
using TaldaLia.Bradefen.WebServices.Entities.PhyNet;
using System.Threading.Tasks;

namespace Bradefen.Host.RealTimeServices.PhyNet
{
    public interface IPhyNetHubClient
    {
        Task IncomingConnectionRequest(PhyNetConnectionRequestDTO request);
        Task DirectConnectionMessage(string serverId, string messageId, string message);
    }
}
