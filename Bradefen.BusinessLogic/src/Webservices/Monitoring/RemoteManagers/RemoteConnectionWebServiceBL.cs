/*
 * Reads, saves and deletes customers' remote connections as RemoteConnectionDTO on top of the
 * AssetManagementItemWebServiceBL helpers. Deletion cascades by hand: the connection's
 * credentials, its RDP settings (through RemoteRDPMetadataWebServiceBL, which also removes their
 * local drives) and its VNC settings go first, and the connection row itself goes last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using Bradefen.Data.WebServices.Monitoring.RemoteManagers;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// Reads and saves the remote connections of customers for remote clients.
    /// </summary>
    public class RemoteConnectionWebServiceBL : AssetManagementItemWebServiceBL<RemoteConnection, RemoteConnectionDTO>
    {
        public RemoteConnectionWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<RemoteConnectionDTO>> GetAllRemoteConnections() => GetDTOList();

        public Task<List<RemoteConnectionDTO>> GetRemoteConnectionByCustomerId(int customerI3D) => GetDTOList(f => f.CustomerI3D == customerI3D);

        public Task<Result<RemoteConnectionDTO>> SaveRemoteConnection(RemoteConnectionDTO dto) => SaveDTOResult(dto);

        /// <summary>
        /// Deletes the connection with its credentials and its RDP (with local drives) and VNC settings.
        /// </summary>
        public async Task<Result<bool>> DeleteRemoteConnectionById(int i3D)
        {
            // The id is held as int? for the comparisons with the RemoteConnectionI3D columns of
            // the dependent rows below.
            int? connectionI3D = i3D;
            await Session.GetGenericDAO<RemoteCredential>().Delete(f => f.RemoteConnectionI3D == connectionI3D);
            await new RemoteRDPMetadataWebServiceBL(Session).DeleteRemoteRDPMetadataByConnectionId(i3D);
            await Session.GetGenericDAO<RemoteVNCMetadata>().Delete(f => f.RemoteConnectionI3D == connectionI3D);
            // Runs only after the dependent rows are gone; the result is true only when at least
            // one connection row was deleted, so an unknown id yields success carrying false.
            return Result<bool>.AsSuccess(await DAO.Delete(f => f.I3D == i3D) > 0);
        }
    }
}
