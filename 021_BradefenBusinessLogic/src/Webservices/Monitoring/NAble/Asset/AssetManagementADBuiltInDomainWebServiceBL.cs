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
    /// Maps the directory objects of AssetManagementADBuiltInDomainBL to their DTOs for remote clients, on the same session.
    /// </summary>
    public class AssetManagementADBuiltInDomainWebServiceBL : BaseBL
    {
        private readonly AssetManagementADBuiltInDomainBL _bl;

        public AssetManagementADBuiltInDomainWebServiceBL(DAOSession session) : base(session)
        {
            _bl = new AssetManagementADBuiltInDomainBL(session);
        }

        /// <summary>
        /// The objects that match the filter (one page of them when it asks for paging), in
        /// <see cref="AssetManagementADChildResponseDTO.BuiltInDomains"/>, with the count of all matches.
        /// </summary>
        public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADBuiltInDomainByFilter(AssetManagementADChildFilter filter)
        {
            filter ??= new AssetManagementADChildFilter();
            var (entries, count) = await _bl.GetAssetManagementADBuiltInDomainByFilter(filter.I3D, filter.CustomerI3D, filter.CustomerSiteI3D,
                filter.OrganizationalUnitI3D, filter.Objectguid, filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementADChildResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                BuiltInDomains = ToDTOs(entries)
            };
        }

        public async Task<List<AssetManagementADBuiltInDomainDTO>> GetAllAssetManagementADBuiltInDomains() => ToDTOs(await _bl.GetAllAssetManagementADBuiltInDomains());

        public async Task<List<AssetManagementADBuiltInDomainDTO>> GetAllAssetManagementADBuiltInDomainByCustomer(int customerI3D) => ToDTOs(await _bl.GetAllAssetManagementADBuiltInDomainByCustomer(customerI3D));

        public Task<Result> DeleteAssetManagementADBuiltInDomainById(int i3D) => _bl.DeleteAssetManagementADBuiltInDomainById(i3D);

        public Task<Result> DeleteAssetManagementADBuiltInDomainFromCustomer(int customerI3D) => _bl.DeleteAssetManagementADBuiltInDomainFromCustomer(customerI3D);

        private static List<AssetManagementADBuiltInDomainDTO> ToDTOs(IEnumerable<AssetManagementADBuiltInDomain> entries) =>
            (entries ?? []).Select(ObjectMapper.Map<AssetManagementADBuiltInDomain, AssetManagementADBuiltInDomainDTO>).ToList();
    }
}
