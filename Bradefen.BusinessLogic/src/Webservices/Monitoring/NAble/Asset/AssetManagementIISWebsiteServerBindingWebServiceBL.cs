/*
 * Read-only access to IISWebsiteServerBinding rows through inherited DTO helpers, either for the
 * whole table or for one website.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the server bindings of the IIS websites for remote clients.
    /// </summary>
    public class AssetManagementIISWebsiteServerBindingWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementIISWebsiteServerBinding, AssetManagementIISWebsiteServerBindingDTO>
    {
        public AssetManagementIISWebsiteServerBindingWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the binding rows of every website are returned.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteServerBindingDTO>> GetAllAssetManagementIISWebsiteServerBindings() => GetDTOList();

        /// <summary>
        /// Matches IISWebsiteI3D, so the argument is the I3D of the owning website, not of a
        /// binding row.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteServerBindingDTO>> GetAllAssetManagementIISWebsiteServerBindingByIISWebsiteI3D(int iisWebsiteI3D) => GetDTOList(f => f.IISWebsiteI3D == iisWebsiteI3D);
    }
}
