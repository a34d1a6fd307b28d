/*
 * Reads, saves and deletes the RDP settings of remote connections through the
 * AssetManagementItemWebServiceBL helpers. Deleting by connection first removes the local drives
 * that point at these settings and then the settings themselves; RemoteConnectionWebServiceBL
 * calls this while deleting a connection.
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
    /// Reads and saves the RDP settings of remote connections for remote clients.
    /// </summary>
    public class RemoteRDPMetadataWebServiceBL : AssetManagementItemWebServiceBL<RemoteRDPMetadata, RemoteRDPMetadataDTO>
    {
        public RemoteRDPMetadataWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<RemoteRDPMetadataDTO>> GetRemoteRDPMetadataByConnectionId(int connectionI3D) => GetDTOList(f => f.RemoteConnectionI3D == connectionI3D);

        public Task<Result<RemoteRDPMetadataDTO>> SaveRemoteRDPMetadata(RemoteRDPMetadataDTO dto) => SaveDTOResult(dto);

        /// <summary>
        /// Deletes the RDP settings of the connection with their local drives.
        /// </summary>
        public async Task<Result<bool>> DeleteRemoteRDPMetadataByConnectionId(int connectionI3D)
        {
            int? connection = connectionI3D;
            // The settings ids are collected before anything is deleted, because the drive rows
            // refer to the settings only by id and could not be found by connection once the
            // settings are gone.
            var metadataI3Ds = (await DAO.GetList(f => f.RemoteConnectionI3D == connection)).Select(f => f.I3D).ToList();
            // Drives are deleted before their settings; when the connection has no RDP settings
            // the id list is empty and this delete matches nothing.
            await Session.GetGenericDAO<RemoteRDPLocalDrive>().Delete(f => metadataI3Ds.Contains(f.RDPMetadataI3D));
            // True only when at least one settings row was deleted for the connection.
            return Result<bool>.AsSuccess(await DAO.Delete(f => f.RemoteConnectionI3D == connection) > 0);
        }
    }
}
