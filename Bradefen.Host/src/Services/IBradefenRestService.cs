/*
 * Declares the core operations of the shared REST contract: right groups and their assignments,
 * login and session checks, monitoring notifications, asset management lookups, MAC-to-vendor
 * mappings, and mail sending and templates. Each operation is a WCF POST whose UriTemplate repeats
 * the method name, with request and response types resolved through KnownTypes.GetKnownTypes. In
 * this file, Login, AuthenticateLogin and CheckConnection are the only members without the
 * Authenticate attribute. The partial declarations merge into one IBradefenRestService, so names
 * and templates must stay unique across all of them.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device.AssetManagementMacToVendor;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;
using TaldaLia.Bradefen.WebServices.RestRequests;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Administration.Rights;
using Bradefen.BusinessLogic.WebServices.Mail;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.BusinessLogic.WebServices.Monitoring.Device;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification;
using Bradefen.Core.Extensions;
using Bradefen.Host.Logic;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.Administration.Logins;
using Bradefen.Interfaces.Administration.Right;
using Bradefen.Interfaces.Mail;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using NHibernate.Linq;
using Bradefen.Data.WebServices.Mail.Templates;
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using Bradefen.BusinessLogic.WebServices.Monitoring.Device.AssetManagementMacToVendor;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Reads over every group or assignment take the plain Request. Operations that work on one
    /// group take a Request&lt;int&gt; instead, as GetRightGroupEmployees, GetAppRightsFromGroup
    /// and DeleteRightGroup show.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllRightGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupDTO>> GetAllRightGroups(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllGroupRightAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupRightAssignmentDTO>> GetAllGroupRightAssignments(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRiversuiteRelevantRights")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppRightPreviewDTO>> GetRiversuiteRelevantRights(Request request);

    /// <summary>
    /// The Data prefix is not fully qualified. C# resolves it by searching outward from the
    /// enclosing Bradefen.Host.Services namespace, which finds it under Bradefen.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRightGroupEmployees")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Administration.Employees.EmployeePreviewDTO>> GetRightGroupEmployees(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAppRightsFromGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppRightPreviewDTO>> GetAppRightsFromGroup(Request<int> request);

    /// <summary>
    /// The only input is a string in the body, and the created group comes back as an AppGroupDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateRightGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupDTO>> CreateRightGroup(Request<string> request);

    /// <summary>
    /// Takes an int as its whole body and returns AppRightPreviewDTO, the same type returned by the
    /// other rights reads.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRightsFromCurrentUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppRightPreviewDTO>> GetRightsFromCurrentUser(Request<int> request);

    /// <summary>
    /// The request type is fully qualified so that it binds to the TaldaLia namespace, even though
    /// Bradefen.Host.RestRequests is imported as well.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssignGroupToRight")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssignGroupToRight(Request<TaldaLia.Bradefen.WebServices.RestRequests.AssignGroupToRightRequest> request);

    /// <summary>
    /// Removal takes a GroupRightAssignmentFilter, not the AssignGroupToRightRequest used to add.
    /// Adding and removing therefore send different body shapes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RemoveGroupToRightAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RemoveGroupToRightAssignments(Request<GroupRightAssignmentFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllRights")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppRightPreviewDTO>> GetAllRights(Request reqeust);

    /// <summary>
    /// This and RemoveUserFromRightGroup take small pair types, UpdateAppRightAndGroupDTO and
    /// UpdateAppGroupAndUserDTO, and return a plain Response with no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AddRightToRightGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AddRightToRightGroup(Request<UpdateAppRightAndGroupDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RemoveUserFromRightGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RemoveUserFromRightGroup(Request<UpdateAppGroupAndUserDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteRightGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteRightGroup(Request<int> request);

    /// <summary>
    /// Takes no typed payload, so nothing in the body chooses which groups are reset.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ResetDefaultRightGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ResetDefaultRightGroups(Request request);

    /// <summary>
    /// Has no Authenticate attribute, and neither does AuthenticateLogin. Login answers with a
    /// string payload, while AuthenticateLogin returns a plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "Login")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<string>> Login(Request<LoginRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AuthenticateLogin")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response> AuthenticateLogin(Request<AuthenticateLoginRequest> authenticateLoginRequest);

    /// <summary>
    /// Unlike the login operations, Logout and IsValidTicket carry Authenticate, the same attribute
    /// as the data operations.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "Logout")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> Logout(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsValidTicket")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> IsValidTicket(Request request);

    /// <summary>
    /// Declares no parameter at all, so the POST needs no body. It is the only operation here
    /// without a Request argument, and it also lacks Authenticate.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CheckConnection")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<bool>> CheckConnection();

    /// <summary>
    /// Notifications are read through a MonCheckNotificationFilter. No write operation for them is
    /// declared here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCheckNotifications")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCheckNotificationDTO>> GetMonCheckNotifications(Request<MonCheckNotificationFilter> request);

    /// <summary>
    /// Despite the ByI3D in its name, the body is an AssetManagementDriverFilter rather than a bare
    /// key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDriverByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDriverDTO>> GetAssetManagementDriverByI3D(Request<AssetManagementDriverFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementMacToVendorObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMacToVendorObjectDTO>> GetAssetManagementMacToVendorObjectsByFilter(Request<AssetManagementMacToVendorObjectFilter> request);

    /// <summary>
    /// Saving takes a list, but DeleteMacToVendorObject below takes a single DTO, so removing
    /// several mappings takes one call each.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMacToVendorObjects")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMacToVendorObjectDTO>> SaveOrUpdateMacToVendorObjects(Request<List<AssetManagementMacToVendorObjectDTO>> macToVendorObjects);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMacToVendorObject")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMacToVendorObject(Request<AssetManagementMacToVendorObjectDTO> macToVendorObjects);

    /// <summary>
    /// Inventory information is read through its own AssetManagementInventoryInformationFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetInventoryInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementInventoryInformationDTO>> GetInventoryInformation(Request<AssetManagementInventoryInformationFilter> request);

    /// <summary>
    /// Both mail operations take the same SendMailRequest. This one answers with a bool, while
    /// SendAndWaitForMail returns a SentMail payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SendMail")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> SendMail(Request<SendMailRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SendAndWaitForMail")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SentMail>> SendAndWaitForMail(Request<SendMailRequest> request);

    /// <summary>
    /// Takes no typed payload. SaveAllMailTemplates wraps its input in a
    /// SaveAllMailTemplatesRequest and answers with MailTemplateDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllMailTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> GetAllMailTemplates(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAllMailTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> SaveAllMailTemplates(Request<SaveAllMailTemplatesRequest> request);

    /// <summary>
    /// A single template is selected through GetMailTemplateRequest rather than a bare identifier.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailTemplate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailTemplateDTO>> GetMailTemplate(Request<GetMailTemplateRequest> request);
}
