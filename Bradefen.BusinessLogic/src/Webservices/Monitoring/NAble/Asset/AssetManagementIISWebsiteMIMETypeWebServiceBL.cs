/*
 * Read-only access to IISWebsiteMIMEType rows through inherited DTO helpers, either for the whole
 * table or for one website.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the MIME types of the IIS websites for remote clients.
    /// </summary>
    public class AssetManagementIISWebsiteMIMETypeWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementIISWebsiteMIMEType, AssetManagementIISWebsiteMIMETypeDTO>
    {
        public AssetManagementIISWebsiteMIMETypeWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the MIME type rows of every website are returned.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteMIMETypeDTO>> GetAllAssetManagementIISWebsiteMIMETypes() => GetDTOList();

        /// <summary>
        /// Matches IISWebsiteI3D, so the argument is the owning website's I3D, despite the
        /// "WebSite" spelling in the method name.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteMIMETypeDTO>> GetAllAssetManagementIISWebsiteMIMETypeByIISWebSiteI3D(int iisWebsiteI3D) => GetDTOList(f => f.IISWebsiteI3D == iisWebsiteI3D);
    }
}
