/*
 * Adds POST operations to the partial IBradefenRestService contract for mail templates and their
 * attachments, and for web account rights and passwords. It also covers the web service version,
 * device ratings, inventory deletion, handling instructions with their documents, external
 * helpdesk configuration and Dalrotia configurations. Each UriTemplate repeats the method name,
 * and every operation uses the KnownTypes lookup. All carry [Authenticate] except
 * GetWebserviceVersion. Most data areas follow the read-by-filter, save-list, delete-by-filter
 * shape of the other parts.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.BusinessLogic.WebServices.WebVersion;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.DataProtectionPrivacy;
using Bradefen.Interfaces.ExternalHelpdesk;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.DataProtectionPrivacy;
using TaldaLia.Bradefen.WebServices.Entities.ExternalHelpdesk;
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;
using TaldaLia.Bradefen.WebServices.RestRequests;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.Login;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Mail.Templates;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Two reads: one returns a template with its attachments, the next returns templates by a
    /// GetMailTemplateRequest. Both reply typed by MailTemplateDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplateWithAttachments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> GetMailTemplateWithAttachments(Request<GetMailTemplateWithAttachmentsRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> GetMailTemplates(Request<GetMailTemplateRequest> request);

    /// <summary>
    /// Selects a template by the values in a GetMailTemplateByValuesRequest rather than by a key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplateByValues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> GetMailTemplateByValues(Request<GetMailTemplateByValuesRequest> request);

    /// <summary>
    /// Variable replacement replies typed by MailDTO, a different type from the MailTemplateDTO it
    /// works from.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReplaceVariablesInMailTemplateText")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailDTO>> ReplaceVariablesInMailTemplateText(Request<ReplaceVariablesInMailTemplateTextRequest> request);

    /// <summary>
    /// A single attachment is read by int key, a set by GetMailTemplateAttachmentsRequest, and the
    /// global set with the non-generic Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplateAttachment")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateAttachmentDTO>> GetMailTemplateAttachment(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplateAttachments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateAttachmentDTO>> GetMailTemplateAttachments(Request<GetMailTemplateAttachmentsRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetGlobalMailTemplateAttachments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateAttachmentDTO>> GetGlobalMailTemplateAttachments(Request request);

    /// <summary>
    /// All attachments are saved in one list, and the bare Response returns no saved items.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAllMailtemplateAttachments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAllMailtemplateAttachments(Request<List<MailTemplateAttachmentDTO>> request);

    /// <summary>
    /// Takes an int argument and replies typed by WebRightsDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebAccountRightsFromCurrentUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebRightsDTO>> GetWebAccountRightsFromCurrentUser(Request<int> request);

    /// <summary>
    /// Takes the new password as a plain string and replies with a bool. This differs from
    /// UpdateWebAccountPassword, which takes a WebAccountPasswordRequest and returns a bare
    /// Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdatePassword")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> UpdatePassword(Request<string> request);

    /// <summary>
    /// The nullable int reply lets the save return no number, so callers must check for null.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveWebAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int?>> SaveWebAccount(Request<WebAccountDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebAccountByContactPersonI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebAccountDTO>> GetWebAccountByContactPersonI3D(Request<int> request);

    /// <summary>
    /// The name is looked up with the non-generic Request, so only the envelope's own fields reach
    /// the service.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebAccountNameByTicket")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetWebAccountNameByTicket(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllWebRightsFromWebAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebRightsDTO>> GetAllWebRightsFromWebAccount(Request<int> request);

    /// <summary>
    /// Like the web rights reads above, this replies typed by WebRightsDTO, but it takes no typed
    /// argument.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerAdministrationWebRight")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebRightsDTO>> GetCustomerAdministrationWebRight(Request request);

    /// <summary>
    /// This is the only operation in this part without [Authenticate]. The version read therefore
    /// carries only the OperationContract, WebInvoke and ServiceKnownType attributes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebserviceVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<string>> GetWebserviceVersion(Request request);

    /// <summary>
    /// A rating is saved one DTO at a time and read with a LoadAssetManagementDeviceRatingRequest.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementDeviceRating")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceRatingDTO>> SaveOrUpdateAssetManagementDeviceRating(Request<AssetManagementDeviceRatingDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "LoadAssetManagementDeviceRatingByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceRatingDTO>> LoadAssetManagementDeviceRatingByFilter(Request<LoadAssetManagementDeviceRatingRequest> request);

    /// <summary>
    /// A customer's inventory is deleted by one int and returns the bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteInventoryByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteInventoryByCustomer(Request<int> request);

    /// <summary>
    /// Handling instructions follow the read-by-filter, save-list, delete-by-filter triad.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetHandlingInstructionsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHandlingInstructionsDTO>> GetHandlingInstructionsByFilter(Request<HandlingInstructionsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateHandlingInstructions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHandlingInstructionsDTO>> SaveOrUpdateHandlingInstructions(Request<List<AssetManagementHandlingInstructionsDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteHandlingInstructions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteHandlingInstructions(Request<HandlingInstructionsFilter> request);

    /// <summary>
    /// Documents come back as a raw byte array payload for one int key, and are written by the
    /// SetHandlingInstructionsDocumentsRequest call below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetHandlingInstructionsDocuments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<byte[]>> GetHandlingInstructionsDocuments(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetHandlingInstructionsDocuments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SetHandlingInstructionsDocuments(Request<SetHandlingInstructionsDocumentsRequest> request);

    /// <summary>
    /// External helpdesk configuration repeats the triad with ExternalHelpdeskConfigurationFilter
    /// for both reading and deleting.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetExternalHelpdeskConfigurationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ExternalHelpdeskConfigurationDTO>> GetExternalHelpdeskConfigurationByFilter(Request<ExternalHelpdeskConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateExternalHelpdeskConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ExternalHelpdeskConfigurationDTO>> SaveOrUpdateExternalHelpdeskConfiguration(Request<List<ExternalHelpdeskConfigurationDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteExternalHelpdeskConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteExternalHelpdeskConfiguration(Request<ExternalHelpdeskConfigurationFilter> request);

    /// <summary>
    /// Both Dalrotia reads take the same DalrotiaConfigurationFilter. One replies typed by the
    /// overview DTO, and the next by the full configuration DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDalrotiaConfigurationOverviewsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaConfigurationOverviewDTO>> GetDalrotiaConfigurationOverviewsByFilter(Request<DalrotiaConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDalrotiaConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDalrotiaConfigurationDTO>> GetDalrotiaConfigurations(Request<DalrotiaConfigurationFilter> request);
}
