/*
 * Exposes IISMimeMapSetting rows through inherited DTO helpers. Reads cover either the whole table
 * or one server's settings, and saving goes through SaveDTOResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The mime map settings of the inventoried IIS servers, for remote clients.
    /// </summary>
    public class AssetManagementIISMimeMapSettingWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementIISMimeMapSetting, AssetManagementIISMimeMapSettingDTO>
    {
        public AssetManagementIISMimeMapSettingWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the mime map settings of every server are returned.
        /// </summary>
        public Task<List<AssetManagementIISMimeMapSettingDTO>> GetAllAssetManagementIISMimeMapSetting() => GetDTOList();

        /// <summary>
        /// Matches IISServerI3D, so the argument is the I3D of an AssetManagementIISServer row, as
        /// returned by the server lookup by customer.
        /// </summary>
        public Task<List<AssetManagementIISMimeMapSettingDTO>> GetAllAssetManagementIISMimeMapSettingByIISServerI3D(int iisServerI3D) =>
            GetDTOList(f => f.IISServerI3D == iisServerI3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementIISMimeMapSettingDTO>> SaveAssetManagementIISMimeMapSetting(AssetManagementIISMimeMapSettingDTO item) =>
            SaveDTOResult(item);
    }
}
