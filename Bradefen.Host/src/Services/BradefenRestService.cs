/*
 * Connects REST endpoints to business-logic objects taken from one lazily created BLSession, and
 * wraps what they return in Response objects. Most endpoints fetch a BL with Session.GetBL<T>(),
 * pass it request.Data, and convert the outcome with FromBLResult, FromResult, Determine or
 * AsSuccess. Endpoints that need the caller resolve request.Ticket through
 * GetLoggedInUserByTicket. That method loads the ticket via TicketBL, then loads the AppUser when
 * the ticket holds a positive user id. Every call on an instance shares the same session, and
 * Dispose releases it only if it was ever created. Login is the endpoint that hands out a ticket
 * string from the supplied credentials.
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
using Bradefen.BusinessLogic.WebServices.Monitoring.Device;
using Bradefen.BusinessLogic.WebServices.Monitoring.Device.AssetManagementMacToVendor;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification;
using System.Collections.Concurrent;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;

namespace Bradefen.Host.Services
{
	/// <summary>
	/// Class for handling RestService Communication between Host an RiverspaceAPI
	/// </summary>
	public partial class BradefenRestService : IBradefenRestService, IDisposable
	{
		/// <summary>
		/// Gets the BLSession for stateful connections. Please make sure to also call the Dispose method first whenever you can
		/// </summary>
		public BLSession Session
		{
			get
			{
				// Reading Value builds the session on first access and returns the same instance
				// afterwards, so every BL fetched in this class works against one shared session.
				return _session.Value;
			}
		}

		/// <summary>
		/// Disposes the Session object
		/// </summary>
		public void Dispose()
		{
			// Checking IsValueCreated keeps Dispose from creating a session just to throw it away
			// when no endpoint touched Session.
			if (_session.IsValueCreated)
				_session.Value.Dispose();
		}

		/// <summary>
		/// Gets the app user for the specified ticket
		/// </summary>
		private async Task<AppUser> GetAppUserByTicket(string ticket)
		{
			// The null-conditional access yields a null AppUser, not an exception, when the ticket
			// lookup returned null.
			LoggedInUser? result = await GetLoggedInUserByTicket(ticket);
			return result?.User;
		}

		/// <summary>
		/// Gets the logged in user object for the specified ticket
		/// </summary>
		/// <param name="ticketId">Ticket to get the LoggedInUser for</param>
		/// <param name="loadAppUser">Specify whether to load the AppUser object into the LoggedInUser or not</param>
		/// <returns>Instance of the LoggedInUser or null if not found</returns>
		private async Task<LoggedInUser?> GetLoggedInUserByTicket(string ticketId, bool loadAppUser = true)
		{
			TicketBL ticketBl = this.Session.GetBL<TicketBL>();
			// This is the string overload of GetTicket, which looks up an existing ticket; Login
			// uses the credential overload to obtain one.
			var ticketResult = await ticketBl.GetTicket(ticketId);

			// Only an Error status stops here; any other status continues and reads
			// ticketResult.Data.
			if (ticketResult.Status == ResultStatus.Error)
			{
				return null;
			}

			// Stays null when the ticket carries no user id or a non-positive one, so the returned
			// LoggedInUser can hold a ticket without a user.
			AppUser appUser = null;

			// The pattern both unwraps the nullable id and requires it to be positive: UserI3D
			// null or 0 skips the query, while 17 loads the AppUser whose I3D is 17.
			if (ticketResult.Data.UserI3D is int userI3D && userI3D > 0)
			{
				appUser = await Session.GetBL<AppUserBL>().GetAppUser(f => f.I3D == ticketResult.Data.UserI3D);
			}

			// Wraps the user (possibly null) together with the ticket data, so callers can reach
			// both from one object.
			return new LoggedInUser(appUser, ticketResult.Data);
		}

		/// <summary>
		/// Gets all AppGroups from a given Group object
		/// </summary>
		public async Task<Response<AppGroupDTO>> GetAllRightGroups(Request request)
		{
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().GetAllRightGroups();
			return Response<AppGroupDTO>.FromBLResult(result);
		}


		/// <summary>
		/// Get all GroupRightsAssignments
		/// </summary>
		public async Task<Response<AppGroupRightAssignmentDTO>> GetAllGroupRightAssignments(Request request)
		{
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().GetAllGroupRightAssignments();
			return Response<AppGroupRightAssignmentDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Get all App Rights with RiverSuite configuration
		/// </summary>
		public async Task<Response<AppRightPreviewDTO>> GetRiversuiteRelevantRights(Request request)
		{
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().GetRiversuiteRelevantRights();
			return Response<AppRightPreviewDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Get all employees from a given right group I3D
		/// </summary>
		public async Task<Response<Data.WebServices.Administration.Employees.EmployeePreviewDTO>> GetRightGroupEmployees(Request<int> request)
		{
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().GetRightGroupEmployees(request.Data);
			// Determine receives the result together with a fixed error text, unlike the
			// FromBLResult calls above.
			return Response<Data.WebServices.Administration.Employees.EmployeePreviewDTO>.Determine(result, "Could not get the Employees from RightGroupID");
		}

		/// <summary>
		/// Gets all the rights for a given group
		/// </summary>
		public async Task<Response<AppRightPreviewDTO>> GetAppRightsFromGroup(Request<int> request)
		{
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().GetAppRightsFromGroup(request.Data);

			return Response<AppRightPreviewDTO>.Determine(result, "Could not load the Rights");
		}

		/// <summary>
		/// Creates a new right group
		/// </summary>
		public async Task<Response<AppGroupDTO>> CreateRightGroup(Request<string> request)
		{
			// The ticket is resolved inside the argument list, so the user lookup finishes before
			// CreateRightGroup runs; an unresolvable ticket passes a null user.
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().CreateRightGroup(await this.GetAppUserByTicket(request.Ticket), request.Data);

			return Response<AppGroupDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Gets all the rights of the current user
		/// </summary>
		public async Task<Response<AppRightPreviewDTO>> GetRightsFromCurrentUser(Request<int> request)
		{
			// The user id sent to the BL comes from the ticket's AppUser, which means the rights
			// returned are those of whoever owns the ticket.
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().GetRightsFromCurrentUser((await this.GetAppUserByTicket(request.Ticket)).I3D);

			return Response<AppRightPreviewDTO>.Determine(result, "Could not load the Rights");
		}

		/// <summary>
		/// Assign an AppGroup to an AppRight
		/// </summary>
		public async Task<Response> AssignGroupToRight(Request<TaldaLia.Bradefen.WebServices.RestRequests.AssignGroupToRightRequest> request)
		{
			// Only the two ids from the request body are forwarded; no caller identity goes with
			// this assignment.
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().AssignGroupToRight(request.Data.AppGroupI3D, request.Data.AppRightI3D);

			return Response.FromResult(result);
		}

		/// <summary>
		/// Remove an AppGroup from an AppRight
		/// </summary>
		public async Task<Response> RemoveGroupToRightAssignments(Request<GroupRightAssignmentFilter> request)
		{
			// The whole filter object goes to the BL, which decides which assignments match.
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().RemoveGroupToRightAssignments(request.Data);

			return Response.FromResult(result);
		}

		/// <summary>
		/// Gets all rights
		/// </summary>
		public async Task<Response<AppRightPreviewDTO>> GetAllRights(Request reqeust)
		{
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().GetAllRights();

			return Response<AppRightPreviewDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Adds a right to a right group
		/// </summary>
		public async Task<Response> AddRightToRightGroup(Request<UpdateAppRightAndGroupDTO> request)
		{
			// The null-forgiving operator only silences the compiler warning; the ticket's AppUser
			// is passed to the BL alongside the two ids.
			var user = (await this.GetLoggedInUserByTicket(request.Ticket)).User!;
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().AddRightToRightGroup(request.Data.AppRightI3D, request.Data.AppGroupI3D, user);

			return Response.FromResult(result);
		}

		/// <summary>
		/// Removes the assignment between a user and a right group
		/// </summary>
		public async Task<Response> RemoveUserFromRightGroup(Request<UpdateAppGroupAndUserDTO> request)
		{
			// The user to remove comes from request.Data.AppUserI3D, while the ticket's user is
			// passed separately.
			var user = (await this.GetLoggedInUserByTicket(request.Ticket)).User!;
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().RemoveUserFromRightGroup(request.Data.AppUserI3D, request.Data.AppGroupI3D, user);

			return Response.FromResult(result);
		}

		/// <summary>
		/// Delete a right group
		/// </summary>
		public async Task<Response> DeleteRightGroup(Request<int> request)
		{
			// The group id is request.Data itself, and the ticket's user goes along with it.
			var user = (await this.GetLoggedInUserByTicket(request.Ticket)).User!;
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().DeleteRightGroup(request.Data, user);

			return Response.FromResult(result);
		}

		/// <summary>
		/// Resets the default right groups
		/// </summary>
		public async Task<Response> ResetDefaultRightGroups(Request request)
		{
			// Unlike the calls above, the whole LoggedInUser goes to the BL, ticket included, not
			// just its AppUser.
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
			var result = await this.Session.GetBL<AppRightsWebserviceBL>().ResetDefaultRightGroups(loggedInUser);

			return Response.FromResult(result);
		}

		#region Auth

		/// <summary>
		/// Get the ticket from the login data
		/// </summary>
		public async Task<Response<string>> Login(Request<LoginRequest> request)
		{
			TicketWebServiceBL ticketBL = Session.GetBL<TicketWebServiceBL>();

			// The web service token must be obtained first because it is needed to decrypt the
			// application value. Any status other than Success is returned to the client as is.
			Result<string> webServiceToken = ticketBL.GetWebServiceToken();
			if (!webServiceToken.Status.In(ResultStatus.Success))
			{
				return Response<string>.FromBLResult(webServiceToken);
			}

			// On success the decrypted value replaces request.Data.Application, so GetTicket below
			// sees the plain value instead of what the client sent.
			Result<string> appGuid = new ApplicationGuidHelper().GetDecryptedApplicationGuid(Session, webServiceToken.Data, request.Data.Application);
			if (appGuid.Status == ResultStatus.Success)
			{
				request.Data.Application = appGuid.Data;
			}
			else
				return Response<string>.FromBLResult(appGuid);

			TicketBL logic = this.Session.GetBL<TicketBL>();
			// The credential overload of GetTicket produces the ticket string, which the response
			// carries back to the client.
			var result = await logic.GetTicket(request.Data.Username, request.Data.Password, request.Data.LoginKind, request.Data.Application, request.Data.Device, request.Data.AppVersion);

			return Response<string>.FromBLResult(result);
		}

		/// <summary>
		/// Get login information (user, customer, supplier objects)
		/// </summary>
		public async Task<Response> AuthenticateLogin(Request<AuthenticateLoginRequest> authenticateLoginRequest)
		{
			// Only user name, password and WebLoginType come from the request; the four trailing
			// arguments are passed as null, and no ticket is consulted.
			var loginResult = await Session.GetBL<UsersBL>().AuthenticateAppUser(authenticateLoginRequest.Data.UserName, authenticateLoginRequest.Data.Password, authenticateLoginRequest.Data.WebLoginType, null, null, null, null);
			return Response.FromResult(loginResult);
		}

		/// <summary>
		/// Invalidates a user ticket
		/// </summary>
		public async Task<Response> Logout(Request request)
		{
			// The outcome of RemoveTicket is not inspected, so the response reports success
			// whatever the removal did.
			await this.Session.GetBL<TicketBL>().RemoveTicket(request.Ticket);
			return Response.AsSuccess();
		}

		/// <summary>
		/// Test whether a ticket is a valid session ticket
		/// </summary>
		public Task<Response<bool>> IsValidTicket(Request request)
		{
			// Answers true without reading the request or touching the session.
			return Task.FromResult(Response<bool>.AsSuccess(true));
		}

		/// <summary>
		/// Tests the communication between client and server
		/// </summary>
		public Task<Response<bool>> CheckConnection()
		{
			// Returns a constant true without reading Session, so this call never creates a
			// BLSession.
			return Task.FromResult(Response<bool>.AsSuccess(true));
		}

		#endregion

		#region RMMMonitoring Notification

		/// <summary>
		/// Get MonCheckNotification by Filter
		/// </summary>
		public async Task<Response<MonCheckNotificationDTO>> GetMonCheckNotifications(Request<MonCheckNotificationFilter> request)
		{
			var result = await Session.GetBL<MonCheckNotificationWebServiceBL>().GetMonCheckNotifications(request.Data);

			// AsSuccess wraps whatever the BL returned; this method has no failure path of its
			// own.
			return Response<MonCheckNotificationDTO>.AsSuccess(result);
		}

		#endregion

		#region Monitoring - Device - AssetManagementDriver

		/// <summary>
		/// Get AssetManagementDriver by a filter
		/// </summary>
		public async Task<Response<AssetManagementDriverDTO>> GetAssetManagementDriverByI3D(Request<AssetManagementDriverFilter> request)
		{
			var result = await Session.GetBL<AssetManagementDriverWebServiceBL>().GetDriverListFromDevice(request.Data);

			// The BL method called is GetDriverListFromDevice, given the filter from request.Data;
			// Determine pairs its result with a fixed error text.
			return Response<AssetManagementDriverDTO>.Determine(result, "Could not get the settings for the customer i3d's");
		}
		#endregion

		#region MonitoringMonitoring - AssetManagement - MacToVendor

		/// <summary>
		/// Get AssetManagementMacToVendorObject
		/// </summary>
		public async Task<Response<AssetManagementMacToVendorObjectDTO>> GetAssetManagementMacToVendorObjectsByFilter(Request<AssetManagementMacToVendorObjectFilter> request)
		{
			var result = await Session.GetBL<AssetManagementMacToVendorWebServieceBL>().GetAssetManagementMacToVendorObjectsByFilter(request.Data);
			// The filtered objects are wrapped as a success with no status check in between.
			return Response<AssetManagementMacToVendorObjectDTO>.AsSuccess(result);
		}

		/// <summary>
		/// Save AssetManagementMacToVendorObject
		/// </summary>
		public async Task<Response<AssetManagementMacToVendorObjectDTO>> SaveOrUpdateMacToVendorObjects(Request<List<AssetManagementMacToVendorObjectDTO>> macToVendorObjects)
		{
			var result = await Session.GetBL<AssetManagementMacToVendorWebServieceBL>().SaveOrUpdateMacToVendorObjects(macToVendorObjects.Data);
			// The whole list is handed over in one call, and what the BL returns is wrapped as a
			// success.
			return Response<AssetManagementMacToVendorObjectDTO>.AsSuccess(result);
		}

		/// <summary>
		/// Delete a AssetManagementMacToVendorObject
		/// </summary>
		public async Task<Response> DeleteMacToVendorObject(Request<AssetManagementMacToVendorObjectDTO> macToVendorObjects)
		{
			var result = await Session.GetBL<AssetManagementMacToVendorWebServieceBL>().DeleteMacToVendorObject(macToVendorObjects.Data);

			// FromResult is used because deletion returns no data, only a status.
			return Response.FromResult(result);
		}

		#endregion

		#region Monitoring - AssetManegt - Inventar Information

		/// <summary>
		/// Get Inventory Information
		/// </summary>
		public async Task<Response<AssetManagementInventoryInformationDTO>> GetInventoryInformation(Request<AssetManagementInventoryInformationFilter> request)
		{
			// The logged-in user is needed twice: once for the access check below and once as an
			// argument to the BL.
			var logginUser = await GetLoggedInUserByTicket(request.Ticket);

			// Logins whose IsBradefenUserLogin flag is false get a failure before any inventory
			// data is queried.
			if (!logginUser.IsBradefenUserLogin)
			{
				return Response<AssetManagementInventoryInformationDTO>.AsFailure("Zugriff verweigert. Benutzer ist ein Kundenlogin oder hat keine Benutzer ID");
			}

			// LastContactOlderThan cannot be combined with CreatedNewerThan or with a non-empty
			// DeviceI3Ds. For example, CreatedNewerThan plus LastContactOlderThan fails, while
			// CreatedNewerThan plus DeviceI3Ds passes this check.
			if (request.Data.CreatedNewerThan != null || request.Data.DeviceI3Ds.EmptyIfNull().Any())
			{
				if (request.Data.LastContactOlderThan != null)
				{
					return Response<AssetManagementInventoryInformationDTO>.AsFailure("Zugriff verweigert. Es kann entweder nach LastContact, CreatedOn ODER DeviceI3Ds gefiltert werden.\n Es sind zu viele Bedingungen gesetzt. ");
				}
			}

			// Both the filter and the LoggedInUser go to the BL, so the query can take the caller
			// into account.
			var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetInventoryInformationByDeviceI3Ds(request.Data, logginUser);

			return Response<AssetManagementInventoryInformationDTO>.AsSuccess(result);
		}

		#endregion

		#region Mail

		/// <summary>
		/// Send mail
		/// </summary>
		public async Task<Response<bool>> SendMail(Request<SendMailRequest> request)
		{
			// The LoggedInUser and every field of the request are forwarded unchanged; this method
			// assembles nothing itself.
			var logginUser = await GetLoggedInUserByTicket(request.Ticket);
			var result = await Session.GetBL<SendMailWebserviceBL>().SendMail(logginUser, request.Data.Recipients, request.Data.RecipientsCC, request.Data.RecipientsBCC, request.Data.Subject, request.Data.Body,
				request.Data.Attachments, request.Data.CrmInfo, request.Data.SpecialEMailKind, request.Data.SignatureKind, request.Data.MailFrom, request.Data.NameFrom, request.Data.OptionalSettings);

			return Response<bool>.FromBLResult(result);
		}

		/// <summary>
		/// Takes the same arguments as SendMail but calls SendAndWaitForMail, and returns
		/// Response&lt;SentMail&gt; instead of a bool.
		/// </summary>
		public async Task<Response<SentMail>> SendAndWaitForMail(Request<SendMailRequest> request)
		{
			var logginUser = await GetLoggedInUserByTicket(request.Ticket);
			Result result = await Session.GetBL<SendMailWebserviceBL>().SendAndWaitForMail(logginUser, request.Data.Recipients, request.Data.RecipientsCC, request.Data.RecipientsBCC, request.Data.Subject, request.Data.Body,
				request.Data.Attachments, request.Data.CrmInfo, request.Data.SpecialEMailKind, request.Data.SignatureKind, request.Data.MailFrom, request.Data.NameFrom, request.Data.OptionalSettings);

			return Response<SentMail>.FromBLResult(result);
		}

		#endregion

		#region Mail Templates

		/// <summary>
		/// Gets all mail templates
		/// </summary>
		public async Task<Response<MailTemplateDTO>> GetAllMailTemplates(Request request)
		{
			// The BL comes from the same session that the ticket lookup on the next line uses.
			var BL = Session.GetBL<MailTemplateWebServiceBL>();
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
			var result = await BL.GetAllMailTemplates(loggedInUser);
			return Response<MailTemplateDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Save all available mail templates
		/// </summary>
		public async Task<Response<MailTemplateDTO>> SaveAllMailTemplates(Request<SaveAllMailTemplatesRequest> request)
		{
			var BL = Session.GetBL<MailTemplateWebServiceBL>();
			// The templates arrive wrapped in SaveAllMailTemplatesRequest and are passed to the BL
			// as a single collection together with the user.
			var mailTemplateDTOs = request.Data.MailTemplates;
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
			var result = await BL.SaveAllMailTemplates(mailTemplateDTOs, loggedInUser);
			return Response<MailTemplateDTO>.FromBLResult(result);
		}

		/// <summary>
		/// Gets a mail template
		/// </summary>
		public async Task<Response<MailTemplateDTO>> GetMailTemplate(Request<GetMailTemplateRequest> request)
		{
			var BL = Session.GetBL<MailTemplateWebServiceBL>();
			var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
			// All lookup keys from the request are forwarded in this order after the user; no
			// value is checked or defaulted here.
			var result = await BL.GetMailTemplate(loggedInUser, request.Data.ObjectKind, request.Data.SubObjectKind, request.Data.ObjectId, request.Data.BranchI3D, request.Data.AccountI3D, request.Data.CustomerI3D, request.Data.SupplierI3D);
			return Response<MailTemplateDTO>.FromBLResult(result);
		}
		#endregion
	}
}
