using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Comet;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Comet;

namespace Bradefen.BusinessLogic.WebServices.Comet
{
    /// <summary>
    /// The Comet backup records of the RMM backup (accounts, server credentials, clients, Wasabi storage,
    /// requested installations, device information and secret keys): DTOs are stored as their entities.
    /// </summary>
    public class CometBackupWebServiceBL : BaseBL
    {
        public CometBackupWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Tells the agents of the devices to reconnect their backup client to its backup account.
        /// </summary>
        public async Task<Result> ReconnectRmmBackupDeviceToRmmBackupAccount(List<int> deviceI3Ds)
        {
            List<int> i3Ds = deviceI3Ds ?? [];
            var deviceGuids = (await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => i3Ds.Contains(d.I3D) && d.DeviceGuid != null))
                .Select(d => d.DeviceGuid.Value).ToList();
            return await new PermanentLoginTokenBL(Session).UpdateRequestType(deviceGuids, TokenRequestType.ReconnectRmmBackupClient);
        }

        public Task<CometAccountDTO> SaveOrUpdateCometAccount(CometAccountDTO account) => Save<CometAccount, CometAccountDTO>(account);

        public Task<CometCredentialsDTO> SaveOrUpdateCometServerCredentials(CometCredentialsDTO credentials) => Save<CometCredentials, CometCredentialsDTO>(credentials);

        public async Task<List<CometClientsDTO>> SaveOrUpdateCometClients(List<CometClientsDTO> clients)
        {
            var saved = new List<CometClientsDTO>();
            foreach (var client in clients ?? [])
            {
                saved.Add(await Save<CometClients, CometClientsDTO>(client));
            }

            return saved;
        }

        public Task<WasabiCredentialsDTO> SaveOrUpdateWasabiCredentials(WasabiCredentialsDTO credentials) => Save<WasabiCredentials, WasabiCredentialsDTO>(credentials);

        public async Task<List<RequestedBackupInstallationDTO>> SaveOrUpdateRequestedBackupInstallation(List<RequestedBackupInstallationDTO> installations)
        {
            var saved = new List<RequestedBackupInstallationDTO>();
            foreach (var installation in installations ?? [])
            {
                saved.Add(await Save<RequestedBackupInstallation, RequestedBackupInstallationDTO>(installation));
            }

            return saved;
        }

        public Task<BackupDeviceInformationDTO> SaveOrUpdateBackupDeviceInformation(BackupDeviceInformationDTO information) => Save<BackupDeviceInformation, BackupDeviceInformationDTO>(information);

        public async Task<Result> SaveOrUpdateCometAdminSecretKey(CometBackupSecretKeysDTO secretKey)
        {
            await Save<CometBackupSecretKeys, CometBackupSecretKeysDTO>(secretKey);
            return Result.AsSuccess();
        }

        public async Task<Result> SaveOrUpdateCometBackupUserAccountSecretKey(CometBackupUserAccountSecretKeyDTO secretKey)
        {
            await Save<CometBackupUserAccountSecretKey, CometBackupUserAccountSecretKeyDTO>(secretKey);
            return Result.AsSuccess();
        }

        public Task<Result> DeleteRequestedBackupInstallation(RequestedBackupInstallationDTO installation) => Delete<RequestedBackupInstallation>(installation);

        public Task<Result> DeleteBackupDeviceInformation(BackupDeviceInformationDTO information) => Delete<BackupDeviceInformation>(information);

        /// <summary>
        /// A DTO with an I3D updates its stored record (mapped onto the entity the session holds), one without is added.
        /// </summary>
        private async Task<TDto> Save<TEntity, TDto>(TDto dto) where TDto : BaseDTO where TEntity : BaseEntity
        {
            var dao = Session.GetGenericDAO<TEntity>();
            TEntity stored = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            TEntity entity = stored == null ? ObjectMapper.Map<TDto, TEntity>(dto) : ObjectMapper.Map(dto, stored);
            return ObjectMapper.Map<TEntity, TDto>(await dao.SaveOrUpdate(entity));
        }

        private async Task<Result> Delete<TEntity>(BaseDTO dto) where TEntity : BaseEntity
        {
            if (dto == null)
            {
                return Result.AsError("Nothing to delete");
            }

            int i3D = dto.I3D;
            await Session.GetGenericDAO<TEntity>().Delete(e => e.I3D == i3D);
            return Result.AsSuccess();
        }
    }
}
