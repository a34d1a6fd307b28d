/*
 * Reads, saves and deletes the local drives passed into RDP sessions, each tied to one RDP
 * settings record by RDPMetadataI3D, through the AssetManagementItemWebServiceBL helpers.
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
    /// Reads and saves the local drives passed into RDP sessions for remote clients.
    /// </summary>
    public class RemoteRDPLocalDriveWebServiceBL : AssetManagementItemWebServiceBL<RemoteRDPLocalDrive, RemoteRDPLocalDriveDTO>
    {
        public RemoteRDPLocalDriveWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<RemoteRDPLocalDriveDTO>> GetRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataI3D) => GetDTOList(f => f.RDPMetadataI3D == rdpMetadataI3D);

        public Task<Result<RemoteRDPLocalDriveDTO>> SaveRemoteRDPLocalDrive(RemoteRDPLocalDriveDTO dto) => SaveDTOResult(dto);

        /// <summary>
        /// Removes all drives of one RDP settings record in a single delete and reports true only
        /// if at least one row went away; an id without drives gives success with false.
        /// </summary>
        public async Task<Result<bool>> DeleteRemoteRDPLocalDriveByRDPMetadataId(int rdpMetadataI3D) =>
            Result<bool>.AsSuccess(await DAO.Delete(f => f.RDPMetadataI3D == rdpMetadataI3D) > 0);
    }
}
