/*
 * Declares the backup-related part of the contract. It covers reconnecting devices to backup
 * accounts and saving Comet accounts, server credentials, clients, Wasabi credentials, requested
 * installations, device information and secret keys. It also covers deleting installation and
 * device records and reading task management settings. Each operation is an authenticated POST
 * with one Request envelope as its body and uses the same known-type hook as the rest of the
 * interface.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Comet;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Comet;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.TaskManagementInterface;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The payload is a List&lt;int&gt;, so a single call can name several devices at once. The
    /// operation returns only the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReconnectRmmBackupDeviceToRmmBackupAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ReconnectRmmBackupDeviceToRmmBackupAccount(Request<List<int>> deviceI3Ds);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCometAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CometAccountDTO>> SaveOrUpdateCometAccount(Request<CometAccountDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCometServerCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CometCredentialsDTO>> SaveOrUpdateCometServerCredentials(Request<CometCredentialsDTO> request);

    /// <summary>
    /// Clients and requested installations are saved as lists. The account, server credential,
    /// Wasabi credential and device information saves each take a single DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCometClients")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CometClientsDTO>> SaveOrUpdateCometClients(Request<List<CometClientsDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWasabiCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WasabiCredentialsDTO>> SaveOrUpdateWasabiCredentials(Request<WasabiCredentialsDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateRequestedBackupInstallation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RequestedBackupInstallationDTO>> SaveOrUpdateRequestedBackupInstallation(Request<List<RequestedBackupInstallationDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBackupDeviceInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BackupDeviceInformationDTO>> SaveOrUpdateBackupDeviceInformation(Request<BackupDeviceInformationDTO> request);

    /// <summary>
    /// Both secret-key saves return the untyped Response, so no stored key data is declared as
    /// coming back to the caller.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCometAdminSecretKey")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateCometAdminSecretKey(Request<CometBackupSecretKeysDTO> secretKeyInformation);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCometBackupUserAccountSecretKey")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateCometBackupUserAccountSecretKey(Request<CometBackupUserAccountSecretKeyDTO> secretKeyInformation);

    /// <summary>
    /// Both deletes in this part take the full DTO rather than a key value and return the untyped
    /// Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteRequestedBackupInstallation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteRequestedBackupInstallation(Request<RequestedBackupInstallationDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteBackupDeviceInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteBackupDeviceInformation(Request<BackupDeviceInformationDTO> request);

    /// <summary>
    /// The input is the non-generic Request with no typed payload. The result payload is
    /// TaskManagementSettings from the data-exchange entities namespace, not a DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTaskManagementSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaskManagementSettings>> GetTaskManagementSettings(Request request);
}
