/*
 * Exposes WinGet package versions to the webservice layer as DTOs, passing each call to a
 * WinGetPackageVersionBL that shares this object's session. Reads fetch entities and map them to
 * DTOs with ObjectMapper. Saves run the other way: each DTO becomes an entity, either loaded by
 * its I3D or newly created, then the whole list goes to the business layer and the saved result is
 * mapped back. Deletes return the removed ids from the business layer unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WinGet;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.WinGet;
using TaldaLia.Bradefen.WebServices.Entities.WinGet;

namespace Bradefen.BusinessLogic.WebServices.WinGet
{
    public class WinGetPackageVersionWebServiceBL : BaseBL
    {
        private readonly WinGetPackageVersionBL _winGetPackageVersionBL;

        public WinGetPackageVersionWebServiceBL(DAOSession session) : base(session)
        {
            // Built once with the inherited Session, so the lookups in ConvertToEntity and the
            // later save run through the same DAO session.
            _winGetPackageVersionBL = new WinGetPackageVersionBL(Session);
        }

        public async Task<WinGetPackageVersionDTO> GetWinGetPackageVersionById(int id)
        {
            Guard.NotNegativeOrZero(id, nameof(id));

            var winGetPackageVersion = await _winGetPackageVersionBL.GetWinGetPackageVersionById(id);

            return ObjectMapper.Map<WinGetPackageVersion, WinGetPackageVersionDTO>(winGetPackageVersion);
        }

        public async Task<List<WinGetPackageVersionDTO>> GetWinGetPackageVersions()
        {
            var result = await _winGetPackageVersionBL.GetWinGetPackageVersions();

            return ObjectMapper.Map<List<WinGetPackageVersion>, List<WinGetPackageVersionDTO>>(result);
        }

        public async Task<List<WinGetPackageVersionDTO>> GetWinGetPackageVersions(WinGetPackageVersionFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var result = await _winGetPackageVersionBL.GetWinGetPackageVersions(filter);

            return ObjectMapper.Map<List<WinGetPackageVersion>, List<WinGetPackageVersionDTO>>(result);
        }

        public async Task<List<WinGetPackageVersionDTO>> SaveOrUpdateWinGetPackageVersions(List<WinGetPackageVersionDTO> listToSave)
        {
            Guard.NotNullOrEmpty(listToSave, nameof(listToSave));

            // Every DTO is converted, including any database lookups it needs, before the save
            // call starts.
            var result = await _winGetPackageVersionBL.SaveOrUpdateWinGetPackageVersions(await ConvertToEntities(listToSave));

            return ObjectMapper.Map<List<WinGetPackageVersion>, List<WinGetPackageVersionDTO>>(result);
        }

        public async Task<List<int>> DeleteWinGetPackageVersions(WinGetPackageVersionFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            var deletedIds = await _winGetPackageVersionBL.DeleteWinGetPackageVersions(filter);

            return deletedIds;
        }

        private async Task<List<WinGetPackageVersion>> ConvertToEntities(List<WinGetPackageVersionDTO> dtos)
        {
            var entities = new List<WinGetPackageVersion>();

            foreach (var dto in dtos)
            {
                entities.Add(await ConvertToEntity(dto));
            }

            return entities;
        }

        private async Task<WinGetPackageVersion> ConvertToEntity(WinGetPackageVersionDTO dto)
        {
            Guard.NotNull(dto, nameof(dto));

            // A positive I3D means an existing row. For I3D 7, stored version 7 is loaded and only
            // the two fields below are overwritten, so anything else it holds is kept. An I3D of 0
            // or less yields a new entity.
            var entity = dto.I3D > 0 ? await _winGetPackageVersionBL.GetWinGetPackageVersionById(dto.I3D) : new WinGetPackageVersion();

            entity.PackageI3D = dto.PackageI3D;
            entity.Version = dto.Version;

            return entity;
        }
    }
}
