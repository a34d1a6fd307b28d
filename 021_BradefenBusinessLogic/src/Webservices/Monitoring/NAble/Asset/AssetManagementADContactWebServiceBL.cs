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
    /// Maps the directory objects of AssetManagementADContactBL to their DTOs for remote clients, on the same session.
    /// </summary>
    public class AssetManagementADContactWebServiceBL : BaseBL
    {
        private readonly AssetManagementADContactBL _bl;

        public AssetManagementADContactWebServiceBL(DAOSession session) : base(session)
        {
            _bl = new AssetManagementADContactBL(session);
        }

        /// <summary>
        /// The objects that match the filter (one page of them when it asks for paging), in
        /// <see cref="AssetManagementADChildResponseDTO.Contacts"/>, with the count of all matches.
        /// </summary>
        public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADContactByFilter(AssetManagementADChildFilter filter)
        {
            filter ??= new AssetManagementADChildFilter();
            var (entries, count) = await _bl.GetAssetManagementADContactByFilter(filter.I3D, filter.CustomerI3D, filter.CustomerSiteI3D,
                filter.OrganizationalUnitI3D, filter.Objectguid, filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementADChildResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Contacts = ToDTOs(entries)
            };
        }

        public async Task<List<AssetManagementADContactDTO>> GetAllAssetManagementADContacts() => ToDTOs(await _bl.GetAllAssetManagementADContacts());

        public async Task<List<AssetManagementADContactDTO>> GetAllAssetManagementADContactByCustomer(int customerI3D) => ToDTOs(await _bl.GetAllAssetManagementADContactByCustomer(customerI3D));

        public Task<Result> DeleteAssetManagementADContactById(int i3D) => _bl.DeleteAssetManagementADContactById(i3D);

        public Task<Result> DeleteAssetManagementADContactFromCustomer(int customerI3D) => _bl.DeleteAssetManagementADContactFromCustomer(customerI3D);

        private static List<AssetManagementADContactDTO> ToDTOs(IEnumerable<AssetManagementADContact> entries) =>
            (entries ?? []).Select(ObjectMapper.Map<AssetManagementADContact, AssetManagementADContactDTO>).ToList();
    }
}
