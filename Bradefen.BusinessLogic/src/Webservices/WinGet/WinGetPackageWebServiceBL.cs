/*
 * Serves WinGet packages to the webservice layer, wrapping a WinGetPackageBL created on the same
 * session. Status, last sync date, count and delete calls pass the business layer's results
 * straight through, while package reads are mapped from entities to DTOs with ObjectMapper. Saving
 * converts each DTO into an entity, reusing the stored package when its I3D is positive, then
 * saves the list and maps the saved entities back to DTOs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WinGet;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.WinGet;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;
using TaldaLia.Bradefen.WebServices.Entities.WinGet;

namespace Bradefen.BusinessLogic.WebServices.WinGet
{
    public class WinGetPackageWebServiceBL : BaseBL
    {
        private readonly WinGetPackageBL _winGetPackageBL;

        public WinGetPackageWebServiceBL(DAOSession session) : base(session)
        {
            _winGetPackageBL = new WinGetPackageBL(Session);
        }

        /// <summary>
        /// Wraps the business layer's sync status in a Result without changing it.
        /// </summary>
        public Result<bool> IsPackageSyncRunning()
        {
            return _winGetPackageBL.GetPackagesSyncStatus();
        }

        public async Task<Result<LastDeploymentSyncDateDTO>> GetLastSyncDate()
        {
            var result = await _winGetPackageBL.GetLastSyncDate();

            return result;
        }

        /// <summary>
        /// The count comes directly from the business layer, and an int needs no DTO mapping.
        /// </summary>
        public async Task<int> GetWinGetPackageCount(WinGetPackageFilter filter)
        {
            var result = await _winGetPackageBL.GetWinGetPackageCount(filter);

            return result;
        }

        public async Task<WinGetPackageDTO> GetWinGetPackageById(int id)
        {
            Guard.NotNegativeOrZero(id, nameof(id));

            var winGetPackage = await _winGetPackageBL.GetWinGetPackageById(id);

            return ObjectMapper.Map<WinGetPackage, WinGetPackageDTO>(winGetPackage);
        }

        public async Task<List<WinGetPackageDTO>> GetWinGetPackages(WinGetPackageFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var result = await _winGetPackageBL.GetWinGetPackages(filter);

            return ObjectMapper.Map<List<WinGetPackage>, List<WinGetPackageDTO>>(result);
        }

        public async Task<List<WinGetPackageDTO>> GetWinGetPackagesWithVersions(WinGetPackageFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var result = await _winGetPackageBL.GetWinGetPackagesWithVersions(filter);

            // The business layer returns an IList here, so the mapping is declared from IList
            // rather than List.
            return ObjectMapper.Map<IList<WinGetPackage>, List<WinGetPackageDTO>>(result);
        }

        public async Task<List<WinGetPackageDTO>> SaveOrUpdateWinGetPackages(List<WinGetPackageDTO> listToSave)
        {
            Guard.NotNullOrEmpty(listToSave, nameof(listToSave));

            var result = await _winGetPackageBL.SaveOrUpdateWinGetPackages(await ConvertToEntities(listToSave));

            return ObjectMapper.Map<List<WinGetPackage>, List<WinGetPackageDTO>>(result);
        }

        public async Task<List<int>> DeleteWinGetPackages(WinGetPackageFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var deletedIds = await _winGetPackageBL.DeleteWinGetPackage(filter);

            return deletedIds;
        }

        private async Task<List<WinGetPackage>> ConvertToEntities(List<WinGetPackageDTO> dtos)
        {
            var entities = new List<WinGetPackage>();

            // DTOs are converted one at a time in list order, so the entity list lines up with the
            // input and each lookup finishes before the next one starts.
            foreach (var dto in dtos)
            {
                entities.Add(await ConvertToEntity(dto));
            }

            return entities;
        }

        private async Task<WinGetPackage> ConvertToEntity(WinGetPackageDTO dto)
        {
            Guard.NotNull(dto, nameof(dto));

            // For a positive I3D such as 12, stored package 12 is loaded and the six fields below
            // replace its values. An I3D of 0 or less starts a new WinGetPackage.
            var entity = dto.I3D > 0 ? await _winGetPackageBL.GetWinGetPackageById(dto.I3D) : new WinGetPackage();

            entity.PackageID = dto.PackageID;
            entity.PackageName = dto.PackageName;
            entity.Publisher = dto.Publisher;
            entity.Author = dto.Author;
            entity.Description = dto.Description;
            entity.Available = dto.Available;

            return entity;
        }
    }
}
