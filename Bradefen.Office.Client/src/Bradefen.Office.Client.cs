/*
 * Declares, as contracts only, the asynchronous operations an office client offers against the
 * server. These cover license retrieval, trial and reseller registration, statistics and analytics
 * uploads, custom data storage and Twinverify user handling. IOfficeClient extends
 * IOfficeClientBitdefender, so every implementation must also provide the four Bitdefender partner
 * calls. Most calls take a single request object, while the custom data calls take user name,
 * password and category as separate arguments on every call.
 */
using Bradefen.Office.Client.Data.Actions;
using Bradefen.Office.Client.Data.Actions.Dalrotia;
using Bradefen.Office.Client.Data.Actions.Bitdefender;
using Bradefen.Office.Client.Data.Actions.Bitdefender.Response;
using Bradefen.Office.Client.Data.Actions.CustomDatas;
using Bradefen.Office.Client.Data.Actions.GData;
using Bradefen.Office.Client.Data.Actions.Twinverify;
using Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects;
using Bradefen.Office.Client.Data.Entities;
using Bradefen.Office.Client.Data.Entities.Bitdefender;
using Bradefen.Office.Client.Licensing;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Office.Client;

public interface IOfficeClient : IOfficeClientBitdefender
{
    Task TestConnection();
    /// <summary>
    /// The optional data argument defaults to null, so callers may pass only the hardware id and
    /// version number; the license comes back as a string.
    /// </summary>
    Task<string> GetLicense(HardwareId hardwareId, int versionNumber, GetLicenseAdditionalData data = null);
    Task<Account> RegisterForTrial(byte[] licenseGuidSha256Hash, RegisterForTrialLicenseActionRequest data);
    Task SaveAnalyticEvents(SaveAnalyticEventsActionRequest data);
    Task<Account> ResellerRegister(string username, string password, ResellerRegisterActionRequest data);
    Task SaveDalrotiaOTCInformation(SaveDalrotiaOTCInformationActionRequest data);
    Task RefreshDalrotiaOTCActivationDate(RefreshDalrotiaOTCActivationDateActionRequest data);
    /// <summary>
    /// Takes the hardware id as a plain string, whereas GetLicense uses the HardwareId type.
    /// </summary>
    Task<bool> HasRevokedDalrotiaLicense(string hardwareId);
    Task SaveZenvirixUserStatistics(SaveZenvirixUserStatisticActionRequest data);
    Task SaveCometCustomerStatistic(SaveCometCustomerStatisticActionRequest data);
    Task<CometCustomerData> GetCometCustomerData(GetCometCustomerDataActionRequest data);
    /// <summary>
    /// Unlike most save calls, which return a bare Task, this one and CreateCometCompanyAccount
    /// report their outcome as a bool.
    /// </summary>
    Task<bool> SaveCometCustomerData(SaveCometCustomerDataActionRequest data);
    Task<CometCustomerStatistic> GetCometCustomerStatistic(GetCometCustomerStatisticActionRequest data);
    Task<int> GetOwnCustomerI3D(GetOwnCustomerI3DActionRequest data);
    Task<CometCustomerData> GetCometCustomerDataByHardwareId(GetCometCustomerDataByHardwareIdActionRequest data);
    Task<bool> CreateCometCompanyAccount(CreateCometAccountActionRequest data);
    Task SaveGDataCustomerStatistics(SaveGDataCustomerStatisticsActionRequest data);
    Task<string> GetGDataReferenceNumberRequest(GetGDataReferenceNumberActionRequest data);

    // CustomDatas
    Task<CustomData> SaveCustomData(string username, string password, string category, SaveCustomDataActionRequest data);
    /// <summary>
    /// Update, Delete and Restore address an existing entry by its integer id within the given
    /// category.
    /// </summary>
    Task<CustomData> UpdateCustomData(string username, string password, string category, int id, UpdateCustomDataActionRequest data);
    Task DeleteCustomData(string username, string password, string category, int id);
    Task RestoreCustomData(string username, string password, string category, int id);
    Task<List<CustomData>> GetCustomData(string username, string password, string category, bool includeDeleted, bool includeInvisible);
    /// <summary>
    /// Returns the query result as a raw string, not as typed CustomData entries.
    /// </summary>
    Task<string> QueryCustomData(string username, string password, string category, string query, CustomDataQueryActionRequest data);

    // Twinverify
    Task<List<TwinverifyUserReturnObject>> SaveTwinverifyUserData(SaveTwinverifyUserWithSpecialRealmActionRequest withSpecialRealm);
    /// <summary>
    /// Returns a list of strings rather than Twinverify user objects.
    /// </summary>
    Task<List<string>> DeleteTwinverifyUserData(DeleteTwinverifyUserDataActionRequest data);
    Task SaveTwinverifyCustomerStatistics(SaveTwinverifyCustomerStatisticsActionRequest data);
}

public interface IOfficeClientBitdefender
{
    Task<BitdefenderPartner> SaveOrUpdateBitdefenderPartner(SaveOrUpdateBitdefenderPartnerActionRequest request);
    Task<BitdefenderDeletionResponse> DeleteBitdefenderPartner(BitdefenderBaseActionRequest request);
    Task<BitdefenderPartner> GetBitdefenderPartner(BitdefenderBaseActionRequest request);
    Task<BitdefenderInstallationDTO> GetBitdefenderInstallationPackage(BitdefenderBaseActionRequest request);
}
