/*
 * Exposes REST endpoints for mail templates and their attachments, web account rights, passwords
 * and names, the webservice version, asset management device ratings, customer inventory deletion,
 * handling instructions and their documents, external helpdesk configurations and Dalrotia
 * configurations. Every method gets a business-logic object from the shared Session through GetBL,
 * hands it fields from request.Data, and wraps the outcome in a Response, mostly through
 * FromBLResult or FromResult. Methods that need the caller's identity first turn request.Ticket
 * into a logged-in user with GetLoggedInUserByTicket and pass that user on. Only two methods
 * decide anything themselves: GetWebAccountRightsFromCurrentUser rejects logins that are not web
 * accounts, and DeleteInventoryByCustomer checks a user right before deleting.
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

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
  #region Mail Template
  
  /// <summary>
  /// Resolves the caller from the ticket, then passes that user, the object kind, sub kind, object
  /// id and branch, the account, customer, supplier and employee ids, and the
  /// IncludeGlobalAttachments flag to the business logic in a single call.
  /// </summary>
  public async Task<Response<MailTemplateDTO>> GetMailTemplateWithAttachments(Request<GetMailTemplateWithAttachmentsRequest> request)
  {
    var ml = Session.GetBL<MailTemplateWebServiceBL>();
    var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
    var result = await ml.GetMailTemplateWithAttachments(loggedInUser, request.Data.ObjectKind,
      request.Data.SubObjectKind, request.Data.ObjectId, request.Data.BranchI3D, request.Data.AccountI3D,
      request.Data.CustomerI3D, request.Data.SupplierI3D, request.Data.EmployeeI3D, request.Data.IncludeGlobalAttachments);

    return Response<MailTemplateDTO>.FromBLResult(result);
  }
  
  /// <summary>
  /// Works without a ticket lookup, so no user context reaches the business logic. Only object
  /// kind, sub kind, object id and branch are forwarded.
  /// </summary>
  public async Task<Response<MailTemplateDTO>> GetMailTemplates(Request<GetMailTemplateRequest> request)
  {
    var ml = Session.GetBL<MailTemplateWebServiceBL>();
    var result =
      await ml.GetMailTemplates(request.Data.ObjectKind, request.Data.SubObjectKind, request.Data.ObjectId,
        request.Data.BranchI3D);

    return Response<MailTemplateDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Also runs without a user. Unlike GetMailTemplates it reads ObjectI3D instead of ObjectId, and
  /// it adds account and employee ids but no customer or supplier ids.
  /// </summary>
  public async Task<Response<MailTemplateDTO>> GetMailTemplateByValues(Request<GetMailTemplateByValuesRequest> request)
  {
    var ml = Session.GetBL<MailTemplateWebServiceBL>();
    var result = await ml.GetMailTemplateByValues(request.Data.ObjectKind, request.Data.SubObjectKind,
      request.Data.ObjectI3D, request.Data.BranchI3D, request.Data.AccountI3D, request.Data.EmployeeI3D);
    
    return Response<MailTemplateDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Returns a MailDTO rather than a template. The template id and contact person id are taken from
  /// the request, and the resolved user is passed last, after them.
  /// </summary>
  public async Task<Response<MailDTO>> ReplaceVariablesInMailTemplateText(Request<ReplaceVariablesInMailTemplateTextRequest> request)
  {
    var ml = Session.GetBL<MailTemplateWebServiceBL>();
    var mailTemplateI3D = request.Data.MailTemplateI3D;
    var contactPersonI3D = request.Data.ContactPersonI3D;

    var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
    var result = await ml.ReplaceVariablesInMailTemplateText(mailTemplateI3D, contactPersonI3D, loggedInUser);
    
    return Response<MailDTO>.FromBLResult(result);
  }
  
  /// <summary>
  /// request.Data is the attachment id itself as a plain int. No ticket lookup is made.
  /// </summary>
  public async Task<Response<MailTemplateAttachmentDTO>> GetMailTemplateAttachment(Request<int> request)
  {
    var ml = Session.GetBL<MailTemplateWebServiceBL>();
    var result = await ml.GetMailTemplateAttachment(request.Data);

    return Response<MailTemplateAttachmentDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Takes the same filter values as GetMailTemplateWithAttachments, with ObjectI3D in place of
  /// ObjectId and no flag for global attachments. The result holds attachments only, without the
  /// template.
  /// </summary>
  public async Task<Response<MailTemplateAttachmentDTO>> GetMailTemplateAttachments(
    Request<GetMailTemplateAttachmentsRequest> request)
  {
    var ml = Session.GetBL<MailTemplateWebServiceBL>();
    var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
    var result = await ml.GetMailTemplateAttachments(loggedInUser, request.Data.ObjectKind,
      request.Data.SubObjectKind, request.Data.ObjectI3D, request.Data.BranchI3D, request.Data.AccountI3D,
      request.Data.CustomerI3D, request.Data.SupplierI3D, request.Data.EmployeeI3D);

    return Response<MailTemplateAttachmentDTO>.FromBLResult(result);
  }
  /// <summary>
  /// Takes no filter and no user. Only the request envelope is accepted.
  /// </summary>
  public async Task<Response<MailTemplateAttachmentDTO>> GetGlobalMailTemplateAttachments(Request request)
  {
    var ml = Session.GetBL<MailTemplateWebServiceBL>();
    var result = await ml.GetGlobalMailTemplateAttachments();

    return Response<MailTemplateAttachmentDTO>.FromBLResult(result);
  }
  /// <summary>
  /// The whole list from request.Data goes to the business logic together with the resolved user.
  /// The untyped Response.FromResult carries the outcome back without any data payload.
  /// </summary>
  public async Task<Response> SaveAllMailtemplateAttachments(Request<List<MailTemplateAttachmentDTO>> request)
  {
      var ml = Session.GetBL<MailTemplateWebServiceBL>();
      var attachments = request.Data;
      var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
      var result = await ml.SaveAllMailtemplateAttachments(attachments, loggedInUser);

      return Response.FromResult(result);
  }
  #endregion

  #region Login/Authentication

  /// <summary>
  /// The web account id given to the business logic comes from the resolved user's WebAccount.I3D.
  /// When the login is not a web account, a failure is returned before any business logic is
  /// fetched, so WebAccount is only read for web account logins.
  /// </summary>
  public async Task<Response<WebRightsDTO>> GetWebAccountRightsFromCurrentUser(Request<int> request)
  {
    var user = await this.GetLoggedInUserByTicket(request.Ticket, true);
    if (!user.IsWebAccountLogin)
    {
      return Response<WebRightsDTO>.AsFailure("You're no web account.", StatusCode.Failed);
    }
    var wbl = Session.GetBL<UserLoginInformationWebServiceBL>();
    var result = await wbl.GetWebAccountRightsFromCurrentUser(user.WebAccount.I3D);

    // Uses Determine with a fallback message here, where most methods in this class use
    // FromBLResult.
    return Response<WebRightsDTO>.Determine(result, "Couldn't load WebAccountRights");
  }

  /// <summary>
  /// Maps the business-logic status by hand. A Success status becomes a true payload; any other
  /// status becomes a failure with StatusCode.Failed that carries the business-logic message. So a
  /// false value is never sent as a successful result.
  /// </summary>
  public async Task<Response<bool>> UpdatePassword(Request<string> request)
  {
    var wbl = Session.GetBL<UserLoginInformationWebServiceBL>();
    var user = await this.GetLoggedInUserByTicket(request.Ticket, true);
    var result = await wbl.UpdatePassword(user, request.Data);
    return result.Status == ResultStatus.Success ? Response<bool>.AsSuccess(true) : Response<bool>.AsFailure(result.Message, StatusCode.Failed);
  }

  /// <summary>
  /// This is the only call in this class that passes false as the second argument of
  /// GetLoggedInUserByTicket; all the others pass true. The nullable int returned by the business
  /// logic is passed through unchanged.
  /// </summary>
  public async Task<Response<int?>> SaveWebAccount(Request<WebAccountDTO> request)
  {
    var user = await this.GetLoggedInUserByTicket(request.Ticket, false);
    var wbl = Session.GetBL<WebAccountWebServiceBL>();
    var result = await wbl.SaveWebAccount(request.Data, user);

    return Response<int?>.FromBLResult(result);
  }
  
  /// <summary>
  /// request.Data is the contact person id. No ticket lookup is made.
  /// </summary>
  public async Task<Response<WebAccountDTO>> GetWebAccountByContactPersonI3D(Request<int> request)
  {
    var wbl = Session.GetBL<WebAccountWebServiceBL>();
    var result = await wbl.GetWebAccountByContactPersonI3D(request.Data);

    return Response<WebAccountDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Uses WebAccountBL rather than a web-service business-logic class, and it passes the whole
  /// resolved user instead of an id.
  /// </summary>
  public async Task<Response<string>> GetWebAccountNameByTicket(Request request)
  {
    var bl = Session.GetBL<WebAccountBL>();
    var user = await this.GetLoggedInUserByTicket(request.Ticket, true);
    var result = await bl.GetWebAccountName(user);
    return Response<string>.FromBLResult(result);
  }

  /// <summary>
  /// request.Data is the web account id, taken directly from the request and not from the ticket.
  /// </summary>
  public async Task<Response<WebRightsDTO>> GetAllWebRightsFromWebAccount(Request<int> request)
  {
    var webAccountWebServiceBL = Session.GetBL<WebAccountWebServiceBL>();
    var result = await webAccountWebServiceBL.GetAllWebRightsFromWebAccount(request.Data);
    return Response<WebRightsDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Has no input. Only the request envelope is accepted.
  /// </summary>
  public async Task<Response<WebRightsDTO>> GetCustomerAdministrationWebRight(Request request)
  {
    var webAccountWebServiceBL = Session.GetBL<WebAccountWebServiceBL>();
    var result = await webAccountWebServiceBL.GetCustomerAdministrationWebRight();
    return Response<WebRightsDTO>.FromBLResult(result);
  }

  #endregion

  #region Version

  /// <summary>
  /// The awaited Task.CompletedTask keeps this method async while the version lookup itself runs
  /// synchronously. The result is turned into text with ToString and always sent back as a success.
  /// </summary>
  public async Task<Response<string>> GetWebserviceVersion(Request request)
  {
    await Task.CompletedTask;
        
    var result = Session.GetBL<VersionWebserviceBL>().GetWebserviceVersion();
        
    return Response<string>.AsSuccess(result.ToString());
  }

  #endregion
  
  #region AssetManagement DeviceRating

  /// <summary>
  /// The DTO from the request goes straight to the business logic, and the saved or updated rating
  /// comes back in the response.
  /// </summary>
  public async Task<Response<AssetManagementDeviceRatingDTO>> SaveOrUpdateAssetManagementDeviceRating(Request<AssetManagementDeviceRatingDTO> request){
    var result = await Session.GetBL<AssetManagementDeviceRatingWebServiceBL>().SaveOrUpdateAssetManagementDeviceRating(request.Data);
    return Response<AssetManagementDeviceRatingDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Filters by the rating id, the customer id and the object kind from the request.
  /// </summary>
  public async Task<Response<AssetManagementDeviceRatingDTO>> LoadAssetManagementDeviceRatingByFilter(
    Request<LoadAssetManagementDeviceRatingRequest> request)
  {
    var result = await Session.GetBL<AssetManagementDeviceRatingWebServiceBL>().LoadAssetManagementDeviceRatingByFilter(request.Data.I3D, request.Data.CustomerI3D, request.Data.ObjectKind);
    return Response<AssetManagementDeviceRatingDTO>.FromBLResult(result);
  }
  
  #endregion
  #region Inventory

  /// <summary>
  /// The ticket must belong to a user who holds the user right with the given id. Without that
  /// right a failure is returned and the delete business logic is never fetched.
  /// </summary>
  public async Task<Response> DeleteInventoryByCustomer(Request<int> request)
  {
      var user = await this.GetLoggedInUserByTicket(request.Ticket, true);
    var hasPermission = await user.User.HasUserRight(20800081);
          
    if (!hasPermission)
    {
      return Response.AsFailure("User hat nicht das Recht Geräte zu löschen", StatusCode.Failed);
    }

    // Success is returned whenever the awaited delete finishes without throwing. No result object
    // is read from it.
    await Session.GetBL<AssetManagementDeleteCustomerInventoryWebServiceBL>().DeleteInventoryByCustomer(request.Data, user);
    return Response.AsSuccess();
  }

  #endregion

  #region DataProtectionPrivacy

  #region HandlingInstructions

  /// <summary>
  /// The filter object is passed through whole. How it narrows the result is decided by the
  /// business logic.
  /// </summary>
  public async Task<Response<AssetManagementHandlingInstructionsDTO>> GetHandlingInstructionsByFilter(
    Request<HandlingInstructionsFilter> request)
  {
    var result = await Session.GetBL<AssetManagementHandlingInstructionsWebServiceBL>()
      .GetHandlingInstructionsByFilter(request.Data);
    return Response<AssetManagementHandlingInstructionsDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Accepts a list and hands it over in one call, so several handling instructions can be saved or
  /// updated per request.
  /// </summary>
  public async Task<Response<AssetManagementHandlingInstructionsDTO>> SaveOrUpdateHandlingInstructions(
    Request<List<AssetManagementHandlingInstructionsDTO>> request)
  {
    var result = await Session.GetBL<AssetManagementHandlingInstructionsWebServiceBL>()
      .SaveOrUpdateHandlingInstructions(request.Data);
    return Response<AssetManagementHandlingInstructionsDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Deletion is driven by the same filter type used for reading. Only the outcome status is
  /// returned.
  /// </summary>
  public async Task<Response> DeleteHandlingInstructions(Request<HandlingInstructionsFilter> request)
  {
    var result = await Session.GetBL<AssetManagementHandlingInstructionsWebServiceBL>()
      .DeleteHandlingInstructions(request.Data);
    return Response.FromResult(result);
  }

  #endregion

  #region HandlingInstructions Documents

  /// <summary>
  /// request.Data is an int handed to GetDocumentByFilter, and the document comes back as raw
  /// bytes.
  /// </summary>
  public async Task<Response<byte[]>> GetHandlingInstructionsDocuments(Request<int> request)
  {
    var result = await Session.GetBL<AssetManagementHandlingInstructionsWebServiceBL>()
      .GetDocumentByFilter(request.Data);
    return Response<byte[]>.FromBLResult(result);
  }

  /// <summary>
  /// Stores the document bytes and the document name against the handling instruction id given in
  /// the request.
  /// </summary>
  public async Task<Response> SetHandlingInstructionsDocuments(Request<SetHandlingInstructionsDocumentsRequest> request)
  {
    var result = await Session.GetBL<AssetManagementHandlingInstructionsWebServiceBL>().SetDocument(
      request.Data.HandlingInstructionI3D, request.Data.Document, request.Data.DocumentName);
    return Response.FromResult(result);
  }

  #endregion

  #endregion DataProtectionPrivacy

  #region ExternalHelpdesk

  /// <summary>
  /// Works like the handling-instruction endpoints: the filter object is passed through whole to
  /// the business logic.
  /// </summary>
  public async Task<Response<ExternalHelpdeskConfigurationDTO>> GetExternalHelpdeskConfigurationByFilter(
    Request<ExternalHelpdeskConfigurationFilter> request)
  {
    var result = await Session.GetBL<ExternalHelpdeskConfigurationWebServiceBL>()
      .GetExternalHelpdeskConfigurationByFilter(request.Data);
    return Response<ExternalHelpdeskConfigurationDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Accepts a list of configurations and saves or updates them in one call.
  /// </summary>
  public async Task<Response<ExternalHelpdeskConfigurationDTO>> SaveOrUpdateExternalHelpdeskConfiguration(
    Request<List<ExternalHelpdeskConfigurationDTO>> request)
  {
    var result = await Session.GetBL<ExternalHelpdeskConfigurationWebServiceBL>()
      .SaveOrUpdateExternalHelpdeskConfiguration(request.Data);
    return Response<ExternalHelpdeskConfigurationDTO>.FromBLResult(result);
  }

  /// <summary>
  /// Deletes by filter and returns only the outcome status.
  /// </summary>
  public async Task<Response> DeleteExternalHelpdeskConfiguration(Request<ExternalHelpdeskConfigurationFilter> request)
  {
    var result = await Session.GetBL<ExternalHelpdeskConfigurationWebServiceBL>()
      .DeleteExternalHelpdeskConfiguration(request.Data);
    return Response.FromResult(result);
  }

  #endregion

  #region Dalrotia
  /// <summary>
  /// Returns overview DTOs, which are a different type from the full configuration DTOs returned by
  /// GetDalrotiaConfigurations, although both take the same filter type.
  /// </summary>
  public async Task<Response<AssetManagementDalrotiaConfigurationOverviewDTO>> GetDalrotiaConfigurationOverviewsByFilter(
    Request<DalrotiaConfigurationFilter> request)
  {
    var result = await Session.GetBL<AssetManagementDalrotiaConfigurationWebServiceBL>()
      .GetDalrotiaConfigurationOverviewsByFilter(request.Data);
    return Response<AssetManagementDalrotiaConfigurationOverviewDTO>.FromBLResult(result);
  }  
  
  /// <summary>
  /// Calls GetDalrotiaConfigurationList on the business logic and returns full configuration DTOs
  /// for the same filter type used by the overview endpoint.
  /// </summary>
  public async Task<Response<AssetManagementDalrotiaConfigurationDTO>> GetDalrotiaConfigurations(
    Request<DalrotiaConfigurationFilter> request)
  {
    var result = await Session.GetBL<AssetManagementDalrotiaConfigurationWebServiceBL>()
      .GetDalrotiaConfigurationList(request.Data);
    return Response<AssetManagementDalrotiaConfigurationDTO>.FromBLResult(result);
  }
  #endregion
}
