/*
 * Gives read-only access to the FolderForShare rows. Both public methods delegate to inherited DTO
 * helpers, and this class adds no save or delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the FolderForShare inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementFolderForShareWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementFolderForShare, AssetManagementFolderForShareDTO>
    {
        public AssetManagementFolderForShareWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Looks up a single row by its own I3D through GetDTOById.
        /// </summary>
        public Task<AssetManagementFolderForShareDTO> GetAssetManagementFolderForShareById(int i3D) => GetDTOById(i3D);

        /// <summary>
        /// Applies no filter, so the rows of every device and customer are returned.
        /// </summary>
        public Task<List<AssetManagementFolderForShareDTO>> GetAllAssetManagementFolderForShareList() => GetDTOList();
    }
}
