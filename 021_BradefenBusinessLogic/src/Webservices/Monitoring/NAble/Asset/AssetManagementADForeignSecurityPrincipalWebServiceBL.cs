using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Maps the directory objects of AssetManagementADForeignSecurityPrincipalBL to their DTOs for remote clients, on the same session.
    /// </summary>
    public class AssetManagementADForeignSecurityPrincipalWebServiceBL : BaseBL
    {
        private readonly AssetManagementADForeignSecurityPrincipalBL _bl;

        public AssetManagementADForeignSecurityPrincipalWebServiceBL(DAOSession session) : base(session)
        {
            _bl = new AssetManagementADForeignSecurityPrincipalBL(session);
        }

        /// <summary>
        /// The objects that match the filter (one page of them when it asks for paging), in
        /// <see cref="AssetManagementADChildResponseDTO.ForeignSecurityPrincipals"/>, with the count of all matches.
        /// </summary>
        public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADForeignSecurityPrincipalByFilter(AssetManagementADChildFilter filter)
        {
            filter ??= new AssetManagementADChildFilter();
            var (entries, count) = await _bl.GetAssetManagementADForeignSecurityPrincipalByFilter(filter.I3D, filter.CustomerI3D, filter.CustomerSiteI3D,
                filter.OrganizationalUnitI3D, filter.Objectguid, filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementADChildResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                ForeignSecurityPrincipals = ToDTOs(entries)
            };
        }

        public async Task<List<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipals() => ToDTOs(await _bl.GetAllAssetManagementADForeignSecurityPrincipals());

        public async Task<List<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipalByCustomer(int customerI3D) => ToDTOs(await _bl.GetAllAssetManagementADForeignSecurityPrincipalByCustomer(customerI3D));

        public Task<Result> DeleteAssetManagementADForeignSecurityPrincipalById(int i3D) => _bl.DeleteAssetManagementADForeignSecurityPrincipalById(i3D);

        public Task<Result> DeleteAssetManagementADForeignSecurityPrincipalFromCustomer(int customerI3D) => _bl.DeleteAssetManagementADForeignSecurityPrincipalFromCustomer(customerI3D);

        private static List<AssetManagementADForeignSecurityPrincipalDTO> ToDTOs(IEnumerable<AssetManagementADForeignSecurityPrincipal> entries) =>
            (entries ?? []).Select(ObjectMapper.Map<AssetManagementADForeignSecurityPrincipal, AssetManagementADForeignSecurityPrincipalDTO>).ToList();
    }
}
