/*
 * Reads and saves the credentials attached to remote connections, passing straight through to the
 * AssetManagementItemWebServiceBL helpers for RemoteCredential and its DTO.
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
    /// Reads and saves the credentials of remote connections for remote clients.
    /// </summary>
    public class RemoteCredentialWebServiceBL : AssetManagementItemWebServiceBL<RemoteCredential, RemoteCredentialDTO>
    {
        public RemoteCredentialWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Returns the credentials whose RemoteConnectionI3D equals the given id; they are deleted
        /// together with their connection by
        /// RemoteConnectionWebServiceBL.DeleteRemoteConnectionById.
        /// </summary>
        public Task<List<RemoteCredentialDTO>> GetRemoteCredentialByConnectionId(int connectionI3D) => GetDTOList(f => f.RemoteConnectionI3D == connectionI3D);

        public Task<Result<RemoteCredentialDTO>> SaveRemoteCredential(RemoteCredentialDTO dto) => SaveDTOResult(dto);
    }
}
