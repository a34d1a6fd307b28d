/*
 * Serves the foreign security principals of the directory through the generic item base class. The
 * filter method builds one predicate and passes it, with the paging values, to GetDTOPage. The
 * list and delete methods pass their own predicates to GetDTOList and Delete.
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
    /// Reads and deletes the foreign security principals of the directory for remote clients.
    /// </summary>
    public class AssetManagementADForeignSecurityPrincipalWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementADForeignSecurityPrincipal, AssetManagementADForeignSecurityPrincipalDTO>
    {
        public AssetManagementADForeignSecurityPrincipalWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The objects that match every value the filter sets (0, null, empty: not restricted), one
        /// page of them when it asks for paging, in <see cref="AssetManagementADChildResponseDTO.ForeignSecurityPrincipals"/>.
        /// </summary>
        public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADForeignSecurityPrincipalByFilter(AssetManagementADChildFilter filter)
        {
            // With no filter every principal matches, since all of its values stay unset.
            filter ??= new AssetManagementADChildFilter();
            int i3D = filter.I3D, customerI3D = filter.CustomerI3D;
            int? siteI3D = filter.CustomerSiteI3D, unitI3D = filter.OrganizationalUnitI3D;
            string objectGuid = filter.Objectguid;
            // Example: CustomerI3D 7 with an Objectguid set gives the principals of customer 7
            // with that GUID in any site and unit. IsPaging, Page, EntriesPerPage and
            // SortDescending are passed on unchanged.
            var (items, count) = await GetDTOPage(f => (i3D <= 0 || f.I3D == i3D) && (customerI3D <= 0 || f.CustomerI3D == customerI3D)
                    && (siteI3D == null || f.CustomerSiteI3D == siteI3D)
                    && (unitI3D == null || unitI3D <= 0 || f.OrganizationalUnitI3D == unitI3D)
                    && (string.IsNullOrEmpty(objectGuid) || f.Objectguid == objectGuid),
                filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            // The page and page size in the response are the ones the filter carried, whether or
            // not it asked for paging.
            return new AssetManagementADChildResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                ForeignSecurityPrincipals = items
            };
        }

        public Task<List<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipals() => GetDTOList();

        public Task<List<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipalByCustomer(int customerI3D) =>
            GetDTOList(f => f.CustomerI3D == customerI3D);

        /// <summary>
        /// Deletes by id through the base class and passes on the Result it returns.
        /// </summary>
        public Task<Result> DeleteAssetManagementADForeignSecurityPrincipalById(int i3D) => Delete(f => f.I3D == i3D);

        public Task<Result> DeleteAssetManagementADForeignSecurityPrincipalFromCustomer(int customerI3D) => Delete(f => f.CustomerI3D == customerI3D);
    }
}
