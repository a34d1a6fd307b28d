/*
 * Stores and reads the Comet and Wasabi backup records of the RMM backup, and calls the office
 * service for what it holds about this installation. Every save goes through the generic Save
 * helper: it updates the stored record when the DTO's I3D finds one and otherwise maps a new
 * entity. The lookups take filters in which 0, null or an empty list place no restriction, and a
 * null filter is replaced by one that matches everything. Office calls identify the installation
 * by the hardware IDs from GetHardwareIds. One-time passwords are computed locally by GetTotp from
 * stored base32 secrets, so they depend on the clock of this machine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Controls.GoogleAuthenticator;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Comet;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Comet;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Comet;
using TaldaLia.Bradefen.WebServices.RestRequests.RmmBackup;
using Bradefen.Office.Client.Data.Actions;
using Bradefen.Office.Client.Licensing;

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
            // A null list becomes empty, so no device matches and an empty guid list is passed on.
            List<int> i3Ds = deviceI3Ds ?? [];
            // Devices without a DeviceGuid, and I3Ds that find no device, drop out here, because
            // the token update below works by guid alone.
            var deviceGuids = (await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => i3Ds.Contains(d.I3D) && d.DeviceGuid != null))
                .Select(d => d.DeviceGuid.Value).ToList();
            // The result of UpdateRequestType is returned unchanged.
            return await new PermanentLoginTokenBL(Session).UpdateRequestType(deviceGuids, TokenRequestType.ReconnectRmmBackupClient);
        }

        public Task<CometAccountDTO> SaveOrUpdateCometAccount(CometAccountDTO account) => Save<CometAccount, CometAccountDTO>(account);

        public Task<CometCredentialsDTO> SaveOrUpdateCometServerCredentials(CometCredentialsDTO credentials) => Save<CometCredentials, CometCredentialsDTO>(credentials);

        public async Task<List<CometClientsDTO>> SaveOrUpdateCometClients(List<CometClientsDTO> clients)
        {
            var saved = new List<CometClientsDTO>();
            // Each client is saved separately, and the returned list keeps the input order. A null
            // list returns an empty one.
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
            // The mapped DTO that Save returns is discarded, so the caller gets only a success
            // result.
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

        public async Task<CometAccountDTO> GetCometAccount()
        {
            // Only the first stored account is returned. If several exist, which one that is
            // depends on the order the DAO returns.
            CometAccount account = (await Session.GetGenericDAO<CometAccount>().GetList()).FirstOrDefault();
            return account == null ? null : ObjectMapper.Map<CometAccount, CometAccountDTO>(account);
        }

        /// <summary>
        /// The stored server credentials that match the filter; with ForceLoadFromOffice, the Comet server of this
        /// installation is first loaded from the office service (by the hardware ids) and stored for the filter's customer.
        /// </summary>
        public async Task<CometCredentialsDTO> GetCometServerCredentials(CometCredentialsFilter filter)
        {
            filter ??= new CometCredentialsFilter();
            var dao = Session.GetGenericDAO<CometCredentials>();
            // For example, a filter with only CustomerI3D 5 matches every credential of customer
            // 5, and only the first of them is used below.
            IList<CometCredentials> stored = await dao.GetList(c => (filter.I3D == 0 || c.I3D == filter.I3D)
                && (filter.CustomerI3D == 0 || c.CustomerI3D == filter.CustomerI3D)
                && (filter.ServerName == null || c.ServerName == filter.ServerName));
            CometCredentials credentials = stored.FirstOrDefault();
            // The office service is called only with ForceLoadFromOffice; otherwise the stored
            // match is returned as it is.
            if (filter.ForceLoadFromOffice)
            {
                var data = await OfficeClientHelper.CreateClientWithProxy().GetCometCustomerDataByHardwareId(new GetCometCustomerDataByHardwareIdActionRequest { HardwareIds = GetHardwareIds() });
                // A null response leaves the stored record untouched, and the stored match (or
                // null) is returned.
                if (data != null)
                {
                    // With no stored match, a new record is created for the filter's customer;
                    // otherwise the match is overwritten with the office data.
                    credentials ??= new CometCredentials { CustomerI3D = filter.CustomerI3D };
                    credentials.Username = data.CometAdminAccount;
                    credentials.Password = data.CometAdminPassword;
                    credentials.ServerAddress = data.CometServerAddress;
                    credentials.ServerName = data.CometServerName;
                    // The entity SaveOrUpdate returns is kept, so the returned DTO reflects the
                    // stored record.
                    credentials = await dao.SaveOrUpdate(credentials);
                }
            }

            return credentials == null ? null : ObjectMapper.Map<CometCredentials, CometCredentialsDTO>(credentials);
        }

        public async Task<List<CometClientsDTO>> GetCometClients(CometClientsFilter filter)
        {
            filter ??= new CometClientsFilter();
            // A null list becomes empty, and an empty list places no restriction.
            List<int> i3Ds = filter.I3Ds ?? [];
            List<string> usernames = filter.Usernames ?? [];
            IList<CometClients> clients = await Session.GetGenericDAO<CometClients>().GetList(c => (filter.I3D == 0 || c.I3D == filter.I3D)
                && (i3Ds.Count == 0 || i3Ds.Contains(c.I3D))
                && (filter.OwnCustomerI3D == 0 || c.OwnCustomerI3D == filter.OwnCustomerI3D)
                && (filter.MspCustomerI3D == 0 || c.MspCustomerI3D == filter.MspCustomerI3D)
                && (filter.MspCustomerSiteI3D == 0 || c.MspCustomerSiteI3D == filter.MspCustomerSiteI3D)
                && (filter.Username == null || c.Username == filter.Username)
                && (usernames.Count == 0 || usernames.Contains(c.Username)));
            // The matching clients are mapped to DTOs; no match gives an empty list.
            return ObjectMapper.Map<List<CometClients>, List<CometClientsDTO>>(clients.ToList());
        }

        /// <summary>
        /// The stored Wasabi storage credentials that match the filter; with ForceLoadFromOffice, they are first loaded from
        /// the office service (by the hardware ids) and stored for the filter's customer.
        /// </summary>
        public async Task<WasabiCredentialsDTO> GetWasabiCredentials(WasabiCredentialsFilter filter)
        {
            filter ??= new WasabiCredentialsFilter();
            var dao = Session.GetGenericDAO<WasabiCredentials>();
            IList<WasabiCredentials> stored = await dao.GetList(c => (filter.I3D == 0 || c.I3D == filter.I3D)
                && (filter.CustomerI3D == 0 || c.CustomerI3D == filter.CustomerI3D)
                && (filter.Name == null || c.Name == filter.Name));
            WasabiCredentials credentials = stored.FirstOrDefault();
            if (filter.ForceLoadFromOffice)
            {
                var data = await OfficeClientHelper.CreateClientWithProxy().GetCometCustomerDataByHardwareId(new GetCometCustomerDataByHardwareIdActionRequest { HardwareIds = GetHardwareIds() });
                if (data != null)
                {
                    // Unlike the Comet credentials, a new Wasabi record also takes its Name from
                    // the filter.
                    credentials ??= new WasabiCredentials { CustomerI3D = filter.CustomerI3D, Name = filter.Name };
                    credentials.Email = data.WasabiMail;
                    credentials.AccessKey = data.WasabiAccessKey;
                    credentials.SecretKey = data.WasabiSecretKey;
                    credentials = await dao.SaveOrUpdate(credentials);
                }
            }

            return credentials == null ? null : ObjectMapper.Map<WasabiCredentials, WasabiCredentialsDTO>(credentials);
        }

        public async Task<List<RequestedBackupInstallationDTO>> GetRequestedBackupInstallation(RequestedBackupInstallationFilter filter)
        {
            filter ??= new RequestedBackupInstallationFilter();
            List<int> devices = filter.DeviceI3Ds ?? [];
            // An InstallToken of null places no restriction; otherwise only the exact token
            // matches.
            IList<RequestedBackupInstallation> installations = await Session.GetGenericDAO<RequestedBackupInstallation>().GetList(r => (filter.I3D == 0 || r.I3D == filter.I3D)
                && (filter.DeviceI3D == 0 || r.DeviceI3D == filter.DeviceI3D)
                && (devices.Count == 0 || devices.Contains(r.DeviceI3D))
                && (filter.InstallToken == null || r.InstallToken == filter.InstallToken));
            return ObjectMapper.Map<List<RequestedBackupInstallation>, List<RequestedBackupInstallationDTO>>(installations.ToList());
        }

        public async Task<List<RmmBackupCustomerStatisticDTO>> GetRmmBackupCustomerStatistic()
        {
            // All statistics are returned, with no filter.
            IList<RmmBackupCustomerStatistic> statistics = await Session.GetGenericDAO<RmmBackupCustomerStatistic>().GetList();
            return ObjectMapper.Map<List<RmmBackupCustomerStatistic>, List<RmmBackupCustomerStatisticDTO>>(statistics.ToList());
        }

        public async Task<List<BackupDeviceInformationDTO>> GetBackupDeviceInformation(BackupDeviceInformationFilter filter)
        {
            filter ??= new BackupDeviceInformationFilter();
            List<int> devices = filter.DeviceI3Ds ?? [];
            List<string> guids = filter.BackupDeviceGuids ?? [];
            // The single fields and the lists combine, so a DeviceI3D and a DeviceI3Ds list must
            // both match the same row.
            IList<BackupDeviceInformation> informations = await Session.GetGenericDAO<BackupDeviceInformation>().GetList(b => (filter.I3D == 0 || b.I3D == filter.I3D)
                && (filter.DeviceI3D == 0 || b.DeviceI3D == filter.DeviceI3D)
                && (devices.Count == 0 || devices.Contains(b.DeviceI3D))
                && (filter.BackupDeviceGuid == null || b.BackupDeviceGuid == filter.BackupDeviceGuid)
                && (guids.Count == 0 || guids.Contains(b.BackupDeviceGuid)));
            return ObjectMapper.Map<List<BackupDeviceInformation>, List<BackupDeviceInformationDTO>>(informations.ToList());
        }

        /// <summary>
        /// The I3D of this installation's own customer account at the office service (by the hardware ids).
        /// </summary>
        public Task<int> GetOwnAccountI3DFromOffice()
        {
            // The office service identifies this installation by its hardware IDs.
            return OfficeClientHelper.CreateClientWithProxy().GetOwnCustomerI3D(new GetOwnCustomerI3DActionRequest { HardwareIds = GetHardwareIds() });
        }

        /// <summary>
        /// The current one-time password of a backup admin, from its stored TOTP secret.
        /// </summary>
        public async Task<Result<string>> GetCometAdminOtp(int adminI3D)
        {
            // The first stored key for the admin is used. Without a key the result is an error,
            // not an empty code.
            CometBackupSecretKeys key = (await Session.GetGenericDAO<CometBackupSecretKeys>().GetList(k => k.BackupAdminI3D == adminI3D)).FirstOrDefault();
            return key == null ? Result<string>.AsError("No secret key for the backup admin") : Result<string>.AsSuccess(GetTotp(key.SecretKey));
        }

        /// <summary>
        /// The current one-time password of a backup user account, from its stored TOTP secret.
        /// </summary>
        public async Task<Result<string>> GetCometUserAccountOtp(int cometClientI3D)
        {
            CometBackupUserAccountSecretKey key = (await Session.GetGenericDAO<CometBackupUserAccountSecretKey>().GetList(k => k.CometClientI3D == cometClientI3D)).FirstOrDefault();
            return key == null ? Result<string>.AsError("No secret key for the backup user account") : Result<string>.AsSuccess(GetTotp(key.SecretKey));
        }

        /// <summary>
        /// Asks the office service to create the Comet company account of this installation.
        /// </summary>
        public Task<bool> CreateCometCompanyAccount(CreateCometAccountRequest request)
        {
            return OfficeClientHelper.CreateClientWithProxy().CreateCometCompanyAccount(new CreateCometAccountActionRequest
            {
                HardwareIds = GetHardwareIds(),
                OfficeAccountId = request.OfficeAccountId,
                AdminMailAddress = request.AdminMailAddress,
                AdminPassword = request.AdminPassword,
                RequestedDomain = request.RequestedDomain,
                FirstName = request.FirstName,
                LastName = request.LastName,
                CompanyName = request.CompanyName,
                CompanySize = request.CompanySize,
                PhoneNumber = request.PhoneNumber,
                Country = request.Country
            });
        }

        /// <summary>
        /// Every hardware ID is sent in string form.
        /// </summary>
        private static List<string> GetHardwareIds() => HardwareIdGenerator.GetAllHardwareIds().Select(x => x.ToString()).ToList();

        /// <summary>
        /// The six-digit TOTP code (HMAC-SHA1, 30-second steps) of a base32 secret as Comet issues it.
        /// </summary>
        private static string GetTotp(string base32Secret)
        {
            // Surrounding whitespace is trimmed before the secret is decoded.
            byte[] key = Base32.Decode(base32Secret.Trim());
            // The counter is the number of 30-second steps since the Unix epoch. At 90 s it is 3,
            // at 119 s still 3, and at 120 s it becomes 4, so each code stays valid for one step.
            long counter = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
            byte[] message = BitConverter.GetBytes(counter);
            // BitConverter writes the 8-byte long in machine order, and the counter must be hashed
            // big-endian, so little-endian machines reverse it.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(message);
            }

            byte[] hash = HMACSHA1.HashData(key, message);
            // The low four bits of the last hash byte pick an offset from 0 to 15, so offset + 3
            // stays within the 20-byte SHA-1 hash. For example, a last byte of 0x5A gives offset
            // 10 and uses bytes 10 to 13.
            int offset = hash[^1] & 0x0F;
            // Masking the top byte with 0x7F clears the sign bit, so the four bytes form a
            // non-negative 31-bit number.
            int code = ((hash[offset] & 0x7F) << 24) | (hash[offset + 1] << 16) | (hash[offset + 2] << 8) | hash[offset + 3];
            // The last six decimal digits are kept and padded with zeros, so 42 becomes "000042".
            return (code % 1_000_000).ToString("D6");
        }

        /// <summary>
        /// A DTO with an I3D updates its stored record (mapped onto the entity the session holds), one without is added.
        /// </summary>
        private async Task<TDto> Save<TEntity, TDto>(TDto dto) where TDto : BaseDTO where TEntity : BaseEntity
        {
            var dao = Session.GetGenericDAO<TEntity>();
            // An I3D of 0 or below is never looked up. A positive I3D that finds no row is treated
            // like a new record and mapped afresh.
            TEntity stored = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            TEntity entity = stored == null ? ObjectMapper.Map<TDto, TEntity>(dto) : ObjectMapper.Map(dto, stored);
            // The DTO is rebuilt from the entity SaveOrUpdate returns, not from the input.
            return ObjectMapper.Map<TEntity, TDto>(await dao.SaveOrUpdate(entity));
        }

        private async Task<Result> Delete<TEntity>(BaseDTO dto) where TEntity : BaseEntity
        {
            // A null DTO returns an error and deletes nothing.
            if (dto == null)
            {
                return Result.AsError("Nothing to delete");
            }

            int i3D = dto.I3D;
            // Deletion goes by I3D alone, and the DTO's other fields are ignored.
            await Session.GetGenericDAO<TEntity>().Delete(e => e.I3D == i3D);
            return Result.AsSuccess();
        }
    }
}
