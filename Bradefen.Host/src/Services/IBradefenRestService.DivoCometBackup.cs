/*
 * Adds the inventory commit, BradefenDivo, customer sync, report, backup account and backup device
 * operations to the partial IBradefenRestService contract. All are authenticated POSTs with one
 * Request body and an asynchronous Response. Most reads choose their data with either an integer
 * or a dedicated filter object. A few take the non-generic Request and therefore pass no selector
 * at all. The replies range from typed DTO Responses to bare string, int and bool values, and
 * include one dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Commit;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync;
using Bradefen.Common.Users;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Comet;
using TaldaLia.Bradefen.WebServices.Entities.ChiefReport;
using TaldaLia.Bradefen.WebServices.Entities.Comet;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.RmmBackup;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Commits one inventory DTO per call and replies with the plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CommitInventory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> CommitInventory(Request<InventoryCommitDTO> request);

    /// <summary>
    /// String in, string out: the contract fixes no structure for either side.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetPackageVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> BradefenDivoGetPackageVersions(Request<string> request);

    /// <summary>
    /// The reply is a Dictionary keyed by a DTO with nullable decimal values, so a key can be
    /// present with a null amount. DataContractSerializer writes dictionaries as key/value pairs.
    /// Lookups after deserialization therefore depend on how the key DTO implements equality.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetContractBillingAmounts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Dictionary<BradefenDivoContractArticleReferenceDTO, decimal?>>> BradefenDivoGetContractBillingAmounts(Request<BradefenDivoGetContractBillingAmountsRequest> request);

    /// <summary>
    /// This call and BradefenDivoGetActiveDirectoryUser below both take one integer and reply with
    /// Response&lt;RiverConnectionADUserDTO&gt;. Only the template tells them apart.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetADUsers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionADUserDTO>> BradefenDivoGetADUsers(Request<int> request);

    /// <summary>
    /// Like its neighbours, this call is selected by a single integer.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetADOrganizationalUnits")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionADOrganizationalUnitDTO>> BradefenDivoGetADOrganizationalUnits(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetCustomerSites")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionCustomerSiteDTO>> BradefenDivoGetCustomerSites(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetActiveDirectoryUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionADUserDTO>> BradefenDivoGetActiveDirectoryUser(Request<int> request);

    /// <summary>
    /// The singular and plural device calls, and likewise the two SNMP calls below, have identical
    /// parameter and reply types. Each pair differs only by template.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionDeviceDTO>> BradefenDivoGetDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionDeviceDTO>> BradefenDivoGetDevices(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetSNMPDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionSNMPDeviceDTO>> BradefenDivoGetSNMPDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetSNMPDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionSNMPDeviceDTO>> BradefenDivoGetSNMPDevices(Request<int> request);

    /// <summary>
    /// Unlike the other BradefenDivo reads, this one takes the non-generic Request, so no integer
    /// selector is sent.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "BradefenDivoGetClickCounters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverConnectionClickCounterDTO>> BradefenDivoGetClickCounters(Request request);

    /// <summary>
    /// Takes no selector and returns only the Response envelope, so the caller receives no sync
    /// result data.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SyncBradefenCustomers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SyncBradefenCustomers(Request request);

    /// <summary>
    /// The report is chosen by one integer.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetChiefReportData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ChiefReportDTO>> GetChiefReportData(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetProtectedItemInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ProtectedItemInformationDTO>> GetProtectedItemInformation(Request<int> request);

    /// <summary>
    /// The account read takes no selector in the body. The credential and client reads below take
    /// filter objects.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCometAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CometAccountDTO>> GetCometAccount(Request request);

    /// <summary>
    /// The filter object is the only input. The reply is typed by a credentials DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCometServerCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CometCredentialsDTO>> GetCometServerCredentials(Request<CometCredentialsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCometClients")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CometClientsDTO>> GetCometClients(Request<CometClientsFilter> request);

    /// <summary>
    /// Takes its own filter type and replies with a separate credentials DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWasabiCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WasabiCredentialsDTO>> GetWasabiCredentials(Request<WasabiCredentialsFilter> request);

    /// <summary>
    /// The installation lookup is chosen by a filter object.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRequestedBackupInstallation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RequestedBackupInstallationDTO>> GetRequestedBackupInstallation(Request<RequestedBackupInstallationFilter> request);

    /// <summary>
    /// Takes no selector, unlike the filtered backup device read that follows.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRmmBackupCustomerStatistic")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RmmBackupCustomerStatisticDTO>> GetRmmBackupCustomerStatistic(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBackupDeviceInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BackupDeviceInformationDTO>> GetBackupDeviceInformation(Request<BackupDeviceInformationFilter> request);

    /// <summary>
    /// Returns a bare int, and nothing in the body selects it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetOwnAccountI3DFromOffice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetOwnAccountI3DFromOffice(Request request);

    /// <summary>
    /// This call and the next each take one integer and return a string inside Response. Only the
    /// template and the integer's role differ.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCometAdminOtp")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetCometAdminOtp(Request<int> adminI3D);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCometUserAccountOtp")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetCometUserAccountOtp(Request<int> cometClientI3D);

    /// <summary>
    /// The result is a bool inside Response rather than an account DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateCometCompanyAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> CreateCometCompanyAccount(Request<CreateCometAccountRequest> request);
}
