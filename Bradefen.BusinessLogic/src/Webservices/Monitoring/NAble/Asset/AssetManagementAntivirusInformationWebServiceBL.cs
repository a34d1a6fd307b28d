using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the known antivirus products for remote clients.
    /// </summary>
    public class AssetManagementAntivirusInformationWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementAntivirusInformation, AssetManagementAntivirusInformationDTO>
    {
        public AssetManagementAntivirusInformationWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The products not marked deleted that match the key and name the filter sets (0, null,
        /// empty: not restricted), one page of them when it asks for paging.
        /// </summary>
        public async Task<AssetManagementAntivirusInformationResponseDTO> GetAssetManagementAntivirusInformationByFilter(AssetManagementAntivirusInformationFilter filter)
        {
            filter ??= new AssetManagementAntivirusInformationFilter();
            int i3D = filter.I3D;
            string name = filter.AntivirusName;
            var (items, count) = await GetDTOPage(f => !f.IsDeleted && (i3D <= 0 || f.I3D == i3D) && (string.IsNullOrEmpty(name) || f.AntiVirusName == name),
                filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);

            return new AssetManagementAntivirusInformationResponseDTO
            {
                TotalRecords = count,
                CurrentPage = filter.Page,
                EntriesPerPage = filter.EntriesPerPage,
                Result = items
            };
        }

        /// <summary>
        /// Saves the product; a new one is stamped as created by the user, a stored one as changed by
        /// the user, each with the time.
        /// </summary>
        public async Task<Result<AssetManagementAntivirusInformationDTO>> SaveAssetManagementAntivirusInformation(AssetManagementAntivirusInformationDTO antivirus, AppUser user)
        {
            if (antivirus == null)
            {
                return Result<AssetManagementAntivirusInformationDTO>.AsError("Nothing to save.");
            }

            AssetManagementAntivirusInformation stored = antivirus.I3D > 0 ? await DAO.GetById(antivirus.I3D) : null;
            AssetManagementAntivirusInformation entity = ObjectMapper.Map(antivirus, stored ?? new AssetManagementAntivirusInformation());
            if (stored == null)
            {
                entity.CreatedBy = user?.Name;
                entity.CreatedDate = DateTime.Now;
            }
            else
            {
                entity.ChangedBy = user?.Name;
                entity.ChangedDate = DateTime.Now;
            }

            return Result<AssetManagementAntivirusInformationDTO>.AsSuccess(
                ObjectMapper.Map<AssetManagementAntivirusInformation, AssetManagementAntivirusInformationDTO>(await DAO.SaveOrUpdate(entity)));
        }

        /// <summary>
        /// Deletes the products that match the key and name the filter sets; a filter that sets
        /// neither deletes nothing.
        /// </summary>
        public Task<Result> DeleteAssetManagementAntivirusInformationByFilter(AssetManagementAntivirusInformationFilter filter)
        {
            if (filter == null || filter.I3D <= 0 && string.IsNullOrEmpty(filter.AntivirusName))
            {
                return Task.FromResult(Result.AsError("The filter names no antivirus product."));
            }

            int i3D = filter.I3D;
            string name = filter.AntivirusName;
            return Delete(f => (i3D <= 0 || f.I3D == i3D) && (string.IsNullOrEmpty(name) || f.AntiVirusName == name));
        }
    }
}
