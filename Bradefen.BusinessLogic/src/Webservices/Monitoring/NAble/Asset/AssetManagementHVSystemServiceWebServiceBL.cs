/*
 * Serves HVSystemService rows per customer and can attach each service's settings for a
 * documentation view. That method first reads the services as DTOs, then loads all their settings
 * in one query using the collected service I3Ds, and hands them out to the services in memory.
 * This takes at most two reads, however many services there are.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the Hyper-V virtual system management services of the customers for remote clients.
    /// </summary>
    public class AssetManagementHVSystemServiceWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementHVSystemService, AssetManagementHVSystemServiceDTO>
    {
        public AssetManagementHVSystemServiceWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServices() => GetDTOList();

        /// <summary>
        /// Returns the customer's services without their settings; the overview method below fills
        /// those in.
        /// </summary>
        public Task<List<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServiceByCustomer(int customerI3D) => GetDTOList(f => f.CustomerI3D == customerI3D);

        /// <summary>
        /// The services of the customer, each with its settings, for the documentation overview.
        /// </summary>
        public async Task<List<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServiceDocumentationOverviewByCustomer(int customerI3D)
        {
            var services = await GetDTOList(f => f.CustomerI3D == customerI3D);
            // Collects the I3Ds of the services just read, to restrict the settings query to them.
            var serviceI3Ds = services.Select(s => s.I3D).ToList();
            // Skips the settings query when the customer has no services, and uses an empty list
            // in its place.
            var settings = serviceI3Ds.Count == 0 ? new List<AssetManagementHVSystemServiceSetting>()
                : await Session.GetGenericDAO<AssetManagementHVSystemServiceSetting>().GetList(f => serviceI3Ds.Contains(f.HVSystemServiceI3D));
            foreach (var service in services)
            {
                // Groups in memory by HVSystemServiceI3D; services 1 and 2 with settings owned by
                // 1, 1 and 2 receive two settings and one. A service without settings gets an
                // empty list, never null.
                service.AssetManagementHVSystemServiceSettingDtos = settings.Where(s => s.HVSystemServiceI3D == service.I3D)
                    .Select(ObjectMapper.Map<AssetManagementHVSystemServiceSetting, AssetManagementHVSystemServiceSettingDTO>).ToList();
            }

            // Returns the same DTO instances that were filled in place above.
            return services;
        }

        public Task<Result<AssetManagementHVSystemServiceDTO>> SaveAssetManagementHVSystemService(AssetManagementHVSystemServiceDTO dto) => SaveDTOResult(dto);

        /// <summary>
        /// Issues a delete for the service's own I3D only; this method deletes no settings rows.
        /// </summary>
        public Task<Result> DeleteAssetManagementHVSystemServiceById(int i3D) => Delete(f => f.I3D == i3D);
    }
}
