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
    /// Maps the directory objects of AssetManagementADInetOrgPersonBL to their DTOs for remote clients, on the same session.
    /// </summary>
    public class AssetManagementADInetOrgPersonWebServiceBL : BaseBL
    {
        private readonly AssetManagementADInetOrgPersonBL _bl;

        public AssetManagementADInetOrgPersonWebServiceBL(DAOSession session) : base(session)
        {
            _bl = new AssetManagementADInetOrgPersonBL(session);
        }

        /// <summary>
        /// The objects that match the filter (one page of them when it asks for paging), in
        /// <see cref="AssetManagementADChildResponseDTO.InetOrgPersons"/>, with the count of all matches.
        /// </summary>
        public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADInetOrgPersonByFilter(AssetManagementADChildFilter filter)
        {
            filter ??= new AssetManagementADChildFilter();
            var (entries, count) = await _bl.GetAssetManagementADInetOrgPersonByFilter(filter.I3D, filter.CustomerI3D, filter.CustomerSiteI3D,
                filter.OrganizationalUnitI3D, filter.Objectguid, filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementADChildResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                InetOrgPersons = ToDTOs(entries)
            };
        }

        public async Task<List<AssetManagementADInetOrgPersonDTO>> GetAllAssetManagementADInetOrgPersons() => ToDTOs(await _bl.GetAllAssetManagementADInetOrgPersons());

        public async Task<List<AssetManagementADInetOrgPersonDTO>> GetAllAssetManagementADInetOrgPersonByCustomer(int customerI3D) => ToDTOs(await _bl.GetAllAssetManagementADInetOrgPersonByCustomer(customerI3D));

        public Task<Result> DeleteAssetManagementADInetOrgPersonById(int i3D) => _bl.DeleteAssetManagementADInetOrgPersonById(i3D);

        public Task<Result> DeleteAssetManagementADInetOrgPersonFromCustomer(int customerI3D) => _bl.DeleteAssetManagementADInetOrgPersonFromCustomer(customerI3D);

        private static List<AssetManagementADInetOrgPersonDTO> ToDTOs(IEnumerable<AssetManagementADInetOrgPerson> entries) =>
            (entries ?? []).Select(ObjectMapper.Map<AssetManagementADInetOrgPerson, AssetManagementADInetOrgPersonDTO>).ToList();
    }
}
