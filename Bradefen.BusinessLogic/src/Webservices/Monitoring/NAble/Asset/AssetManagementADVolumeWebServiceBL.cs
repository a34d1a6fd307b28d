/*
 * Serves directory volumes to remote clients through the generic helpers of
 * AssetManagementItemWebServiceBL. Each public method builds a predicate over
 * AssetManagementADVolume and passes it to GetDTOPage, GetDTOList or Delete, which run it on the
 * session given to the base. The filter method folds the filter's set fields into one predicate
 * and wraps the page it gets back, with its count, in a response.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and deletes the shared folders (volumes) published in the directory for remote clients.
    /// </summary>
    public class AssetManagementADVolumeWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementADVolume, AssetManagementADVolumeDTO>
    {
        public AssetManagementADVolumeWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The volumes that match every value the filter sets (0, null, empty: not restricted), one
        /// page of them when it asks for paging, in <see cref="AssetManagementADChildResponseDTO.Volumes"/>.
        /// </summary>
        public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADVolumeByFilter(AssetManagementADChildFilter filter)
        {
            filter ??= new AssetManagementADChildFilter();
            // The filter's values are copied into locals so the predicate captures plain values
            // read at this point.
            int i3D = filter.I3D, customerI3D = filter.CustomerI3D;
            // CustomerSiteI3D restricts whenever it is not null, but OrganizationalUnitI3D of 0 or
            // less leaves the unit free. For example, customer 5 with site 0 yields only customer
            // 5's volumes stored with site 0.
            int? siteI3D = filter.CustomerSiteI3D, unitI3D = filter.OrganizationalUnitI3D;
            string objectGuid = filter.Objectguid;
            var (volumes, count) = await GetDTOPage(f => (i3D <= 0 || f.I3D == i3D) && (customerI3D <= 0 || f.CustomerI3D == customerI3D)
                    && (siteI3D == null || f.CustomerSiteI3D == siteI3D)
                    && (unitI3D == null || unitI3D <= 0 || f.OrganizationalUnitI3D == unitI3D)
                    && (string.IsNullOrEmpty(objectGuid) || f.Objectguid == objectGuid),
                filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            // Page and EntriesPerPage are echoed from the filter, not derived from the result.
            return new AssetManagementADChildResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Volumes = volumes
            };
        }

        public Task<List<AssetManagementADVolumeDTO>> GetAllAssetManagementADVolumes() => GetDTOList();

        public Task<List<AssetManagementADVolumeDTO>> GetAllAssetManagementADVolumeByCustomer(int customerI3D) =>
            GetDTOList(f => f.CustomerI3D == customerI3D);

        public Task<Result> DeleteAssetManagementADVolumeById(int i3D) => Delete(f => f.I3D == i3D);

        /// <summary>
        /// Removes every volume of the customer in one call.
        /// </summary>
        public Task<Result> DeleteAssetManagementADVolumeFromCustomer(int customerI3D) => Delete(f => f.CustomerI3D == customerI3D);
    }
}
