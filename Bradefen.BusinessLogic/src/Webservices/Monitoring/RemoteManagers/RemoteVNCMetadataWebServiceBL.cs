/*
 * Reads, saves and deletes the VNC settings of remote connections through the
 * AssetManagementItemWebServiceBL helpers; unlike the RDP settings they have no dependent rows to
 * remove first.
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
    /// Reads and saves the VNC settings of remote connections for remote clients.
    /// </summary>
    public class RemoteVNCMetadataWebServiceBL : AssetManagementItemWebServiceBL<RemoteVNCMetadata, RemoteVNCMetadataDTO>
    {
        public RemoteVNCMetadataWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<RemoteVNCMetadataDTO>> GetRemoteVNCMetadataByConnectionId(int connectionI3D) => GetDTOList(f => f.RemoteConnectionI3D == connectionI3D);

        public Task<Result<RemoteVNCMetadataDTO>> SaveRemoteVNCMetadata(RemoteVNCMetadataDTO dto) => SaveDTOResult(dto);

        /// <summary>
        /// Removes every VNC settings row of the connection in one delete and reports true only if
        /// at least one row was deleted; RemoteConnectionWebServiceBL deletes these rows through
        /// its own DAO call.
        /// </summary>
        public async Task<Result<bool>> DeleteRemoteVNCMetadataByConnectionId(int connectionI3D) =>
            Result<bool>.AsSuccess(await DAO.Delete(f => f.RemoteConnectionI3D == connectionI3D) > 0);
    }
}
