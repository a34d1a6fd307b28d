/*
 * Declares authenticated HTTP POST operations for a device sync call, blacklisted monitoring-check
 * error messages, Azure directory users and secret key credentials, and several password manager
 * areas: logs, employee rights, seal information, settings, guidelines, customer categories,
 * account VPN accesses and external applications. Each is a WCF operation whose UriTemplate is the
 * same as its method name. Input arrives in a Request or Request<T> envelope with a filter, an int
 * key, a DTO, a list or a dedicated request type. Results come back in Response<T>, or in a bare
 * Response when there is no typed payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ErrorHandling;
using TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.WebServices.DocuBoard.DeviceManagement;
using Bradefen.BusinessLogic.WebServices.Monitoring.Azure;
using Bradefen.BusinessLogic.WebServices.PasswordManager;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ErrorHandling;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.PasswordManager;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// OperationContract and WebInvoke expose this method as HTTP POST at its own name, and
    /// ServiceKnownType lets the serializer fetch its extra types from KnownTypes.GetKnownTypes.
    /// Takes the bare Request and returns a bare Response, so no data goes in beyond the envelope
    /// and no typed result comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SyncRiverSuiteDevicesToBradefen")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SyncRiverSuiteDevicesToBradefen(Request request);

    /// <summary>
    /// The blacklisted error messages form a read, save and delete trio, with the read taking no
    /// filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBlacklistedMonCheckErrorMessages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BlacklistedMonCheckErrorMessageDTO>> GetBlacklistedMonCheckErrorMessages(Request request);

    /// <summary>
    /// Accepts a list and answers with the same DTO type the read returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBlacklistedMonCheckErrorMessages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BlacklistedMonCheckErrorMessageDTO>> SaveOrUpdateBlacklistedMonCheckErrorMessages(Request<List<BlacklistedMonCheckErrorMessageDTO>> errorMessages);

    /// <summary>
    /// The delete receives a whole DTO rather than an int key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteBlacklistedMonCheckErrorMessage")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteBlacklistedMonCheckErrorMessage(Request<BlacklistedMonCheckErrorMessageDTO> errorMessage);

    /// <summary>
    /// Azure directory users are read and deleted with the same AzureUserActiveDirectoryFilter
    /// type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAzureUserActiveDirectoryByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AzureUserActiveDirectoryDTO>> GetAzureUserActiveDirectoryByFilter(Request<AzureUserActiveDirectoryFilter> filter);

    /// <summary>
    /// Saves a list of directory users in one call, unlike the secret key save below, which takes a
    /// single object.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAzureUserActiveDirectory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AzureUserActiveDirectoryDTO>> SaveOrUpdateAzureUserActiveDirectory(Request<List<AzureUserActiveDirectoryDTO>> listToSafe);

    /// <summary>
    /// Answers with Response&lt;int&gt;, matching the secret key credential delete below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAzureUserActiveDirectoryByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAzureUserActiveDirectoryByFilter(Request<AzureUserActiveDirectoryFilter> filter);

    /// <summary>
    /// Secret key credentials use their own filter type for both the read and the delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAzureSecretKeyCredentialsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AzureSecretKeyCredentialDTO>> GetAzureSecretKeyCredentialsByFilter(Request<AzureSecretKeyCredentialFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateSecretKeyCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AzureSecretKeyCredentialDTO>> SaveOrUpdateSecretKeyCredentials(Request<AzureSecretKeyCredentialDTO> objectToSafe);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAzureSecretKeyCredentialsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAzureSecretKeyCredentialsByFilter(Request<AzureSecretKeyCredentialFilter> filter);

    /// <summary>
    /// Logs are read by PasswordManagerLogFilter and written one DTO at a time by the next
    /// operation.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerLogs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerLogDTO>> GetPasswordManagerLogs(Request<PasswordManagerLogFilter> filterRequest);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SavePasswordManagerLog")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerLogDTO>> SavePasswordManagerLog(Request<PasswordManagerLogDTO> logRequest);

    /// <summary>
    /// Employee rights come in through a dedicated request type instead of a filter or key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerCustomersEmployeesRights")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerCustomerEmployeesRightsDTO>> GetPasswordManagerCustomersEmployeesRights(Request<GetPasswordManagerCustomersEmployeesRightsRequest> getPasswordManagerCustomersEmployeesRightsRequest);

    /// <summary>
    /// Seal information is read-only here, chosen by its own filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerPropertyValueSealInformations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerPropertyValueSealInformationDTO>> GetPasswordManagerPropertyValueSealInformations(Request<PasswordManagerPropertyValueSealInformationFilter> filterRequest);

    /// <summary>
    /// The settings read takes no input beyond the envelope, and the update below replies with a
    /// bare Response, so the caller must read the settings again to see the stored state.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerSettingsDTO>> GetPasswordManagerSettings(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdatePasswordManagerSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdatePasswordManagerSettings(Request<PasswordManagerSettingsDTO> settingsRequest);

    /// <summary>
    /// Guidelines have a filtered read, a single-DTO save that returns the same DTO type, and a
    /// delete keyed by one int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerGuidelines")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerGuidelineDTO>> GetPasswordManagerGuidelines(Request<PasswordManagerGuidelineFilter> filterRequest);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SavePasswordManagerGuideline")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerGuidelineDTO>> SavePasswordManagerGuideline(Request<PasswordManagerGuidelineDTO> guidelineRequest);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePasswordManagerGuideline")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeletePasswordManagerGuideline(Request<int> guidelineI3DRequest);

    /// <summary>
    /// Customer categories are read by a single int and saved through a dedicated request type that
    /// returns a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerCustomerCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PasswordManagerCustomerCategoryDTO>> GetPasswordManagerCustomerCategories(Request<int> customerI3DRequest);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePasswordManagerCustomerCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdatePasswordManagerCustomerCategories(Request<SaveOrUpdatePasswordManagerCustomerCategoriesRequest> saveOrUpdatePasswordManagerCustomerCategoriesRequest);

    /// <summary>
    /// VPN accesses follow the same pattern: an int-keyed read, then a save through its own request
    /// type with a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAccountVPNAccesses")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountVPNAccessDTO>> GetAccountVPNAccesses(Request<int> accountI3DRequest);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAccountVPNAccesses")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAccountVPNAccesses(Request<SaveAccountVPNAccessesRequest> saveAccountVPNAccessesRequest);

    /// <summary>
    /// External applications are read by one int key, and this group has no save or delete
    /// operation.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPasswordManagerExternalApplications")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ExternalApplicationDTO>> GetPasswordManagerExternalApplications(Request<int> categoryI3DRequest);
}
