/*
 * Serves organizational units by mapping between DTOs and entities around an
 * AssetManagementADOrganizationalUnitBL, which is made new on each use over the same session. Both
 * reads build the same response through ToResponse. Saving a unit or a structure maps the DTO to
 * its entity type, passes the current user on, and turns a null result into an error Result.
 * Deletion passes the filter DTO itself to the BL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads, saves and deletes the organizational units of the directory, and saves the objects read below a unit,
    /// for remote clients, through <see cref="AssetManagementADOrganizationalUnitBL"/>.
    /// </summary>
    public class AssetManagementADOrganizationalUnitWebServiceBL : BaseBL
    {
        public AssetManagementADOrganizationalUnitWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Each access builds a new BL over the session, so the methods keep no BL state between
        /// calls.
        /// </summary>
        private AssetManagementADOrganizationalUnitBL UnitBL => new AssetManagementADOrganizationalUnitBL(Session);

        public async Task<AssetManagementADOrganizationalUnitResponseDTO> GetAssetManagementADOrganizationalUnitByFilter(AssetManagementADOrganizationalUnitFilter filter)
        {
            // A null filter becomes an empty one before its values are handed on.
            filter ??= new AssetManagementADOrganizationalUnitFilter();
            // This BL returns the count first and the units second, the reverse of the order that
            // ToResponse takes them in.
            var (count, units) = await UnitBL.GetAssetManagementADOrganizationalUnitByFilter(filter.I3D, filter.ParentI3D, filter.CustomerI3D, filter.Ou,
                filter.DistinguishedName, filter.Name, filter.Objectguid, filter.IsPaging, filter.Page, filter.EntriesPerPage, filter.SortDescending);
            return ToResponse(units, count, filter.Page, filter.EntriesPerPage);
        }

        public async Task<AssetManagementADOrganizationalUnitResponseDTO> GetAllAssetManagementADOrganizationalUnitsByCustomer(int customerI3D)
        {
            var units = await UnitBL.GetAllAssetManagementADOrganizationalUnitsByCustomer(customerI3D);
            // Without paging, the count is the length of the list, and page and page size are sent
            // as 0.
            return ToResponse(units, units.Count, 0, 0);
        }

        public async Task<Result<AssetManagementADOrganizationalUnitDTO>> SaveAssetManagementADOrganizationalUnit(AssetManagementADOrganizationalUnitDTO dto, AppUser currentUser)
        {
            // A null DTO is answered with an error before anything is mapped.
            if (dto == null)
            {
                return Result<AssetManagementADOrganizationalUnitDTO>.AsError("Nothing to save.");
            }

            var saved = await UnitBL.SaveAssetManagementADOrganizationalUnit(ObjectMapper.Map<AssetManagementADOrganizationalUnitDTO, AssetManagementADOrganizationalUnit>(dto), currentUser, true);
            // A null result from the BL is reported with this error, which names customer,
            // distinguished name, name and Ou.
            return saved == null
                ? Result<AssetManagementADOrganizationalUnitDTO>.AsError("The organizational unit is incomplete (customer, distinguished name, name or Ou missing).")
                : Result<AssetManagementADOrganizationalUnitDTO>.AsSuccess(ObjectMapper.Map<AssetManagementADOrganizationalUnit, AssetManagementADOrganizationalUnitDTO>(saved));
        }

        public async Task<Result<AssetManagementADSaveFilterDTO>> SaveAssetManagementADOrganizationalUnitStructure(AssetManagementADSaveFilterDTO dto, AppUser currentUser)
        {
            // The save filter DTO is mapped to its entity form and passed on with the current
            // user; a null result becomes the nothing-to-save error.
            var saved = await UnitBL.SaveAssetManagementADOrganizationalUnitStructure(ObjectMapper.Map<AssetManagementADSaveFilterDTO, AssetManagementADSaveFilter>(dto), currentUser, true);
            return saved == null
                ? Result<AssetManagementADSaveFilterDTO>.AsError("Nothing to save for this type.")
                : Result<AssetManagementADSaveFilterDTO>.AsSuccess(ObjectMapper.Map<AssetManagementADSaveFilter, AssetManagementADSaveFilterDTO>(saved));
        }

        public Task<Result> DeleteAssetManagementADOrganizationalUnitByFilter(AssetManagementADOrganizationalUnitFilter filter) =>
            UnitBL.DeleteAssetManagementADOrganizationalUnitByFilter(filter);

        private static AssetManagementADOrganizationalUnitResponseDTO ToResponse(IList<AssetManagementADOrganizationalUnit> units, int count, int page, int entriesPerPage)
        {
            // The units are mapped one by one into Result; TotalRecords takes the count passed in,
            // which can be larger than the number of units on one page.
            return new AssetManagementADOrganizationalUnitResponseDTO
            {
                TotalRecords = count,
                CurrentPage = page,
                EntriesPerPage = entriesPerPage,
                Result = units.Select(ObjectMapper.Map<AssetManagementADOrganizationalUnit, AssetManagementADOrganizationalUnitDTO>).ToList()
            };
        }
    }
}
