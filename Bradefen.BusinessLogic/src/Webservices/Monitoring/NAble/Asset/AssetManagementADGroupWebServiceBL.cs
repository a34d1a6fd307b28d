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
    /// Reads, saves and deletes the groups of the directory for remote clients, through <see cref="AssetManagementADGroupBL"/>.
    /// </summary>
    public class AssetManagementADGroupWebServiceBL : BaseBL
    {
        public AssetManagementADGroupWebServiceBL(DAOSession session) : base(session)
        {
        }

        private AssetManagementADGroupBL GroupBL => new AssetManagementADGroupBL(Session);

        /// <summary>
        /// The groups that match every value the filter sets (0, null, empty: not restricted), one page of them when it
        /// asks for paging, in <see cref="AssetManagementADChildResponseDTO.Groups"/>.
        /// </summary>
        public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADGroupByFilter(AssetManagementADChildFilter filter)
        {
            filter ??= new AssetManagementADChildFilter();
            var (groups, count) = await GroupBL.GetAssetManagementADGroupByFilter(filter.I3D, filter.CustomerI3D, filter.CustomerSiteI3D,
                filter.OrganizationalUnitI3D, filter.Objectguid, filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementADChildResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Groups = groups.Select(ObjectMapper.Map<AssetManagementADGroup, AssetManagementADGroupDTO>).ToList()
            };
        }

        public async Task<List<AssetManagementADGroupDTO>> GetAllAssetManagementADGroups() =>
            (await GroupBL.GetAllAssetManagementADGroups()).Select(ObjectMapper.Map<AssetManagementADGroup, AssetManagementADGroupDTO>).ToList();

        public async Task<List<AssetManagementADGroupDTO>> GetAllAssetManagementADGroupByCustomer(int customerI3D) =>
            (await GroupBL.GetAllAssetManagementADGroupByCustomer(customerI3D)).Select(ObjectMapper.Map<AssetManagementADGroup, AssetManagementADGroupDTO>).ToList();

        /// <summary>
        /// Saves the group (merged into the stored one with the same key or security id); a group without name or customer is refused.
        /// </summary>
        public async Task<Result<AssetManagementADGroupDTO>> SaveAssetManagementADGroup(AssetManagementADGroupDTO dto)
        {
            if (dto == null)
            {
                return Result<AssetManagementADGroupDTO>.AsError("Nothing to save.");
            }

            var saved = await GroupBL.SaveAssetManagementADGroup(ObjectMapper.Map<AssetManagementADGroupDTO, AssetManagementADGroup>(dto), true);
            return saved == null
                ? Result<AssetManagementADGroupDTO>.AsError("A group needs a name and a customer.")
                : Result<AssetManagementADGroupDTO>.AsSuccess(ObjectMapper.Map<AssetManagementADGroup, AssetManagementADGroupDTO>(saved));
        }

        public Task<Result> DeleteAssetManagementADGroupById(int i3D) => GroupBL.DeleteAssetManagementADGroupById(i3D);

        public Task<Result> DeleteAssetManagementADGroupFromCustomer(int customerI3D) => GroupBL.DeleteAssetManagementADGroupFromCustomer(customerI3D);
    }
}
