#pragma warning disable SA1005
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.DirectNow;
using Bradefen.BusinessLogic.WebServices.Monitoring.DirectNow;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Host.RealTimeServices;
using TaldaLia.Bradefen.WebServices.Entities.DirectNow;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DirectNow;

namespace Bradefen.Host.Services;

//DirectNow rest calls
public partial class BradefenRestService
{
    /// <summary>
    /// Returns a list of all direct now search results per asset
    /// </summary>
    /// <param name="searchValue">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response with list of finded DirectNowSearchResultPreviewDTOs and a response status.</returns>
    public async Task<Response<DirectNowSearchResultPreviewDTO>> DirectNowSearchAllAssets(Request<string> searchValue)
    {
        // The caller must be resolved before the rights check, because which right applies depends
        // on the login kind.
        LoggedInUser user = await GetLoggedInUserByTicket(searchValue.Ticket, true);

        // A Bradefen user login needs the DirectNow realtime user right, and a web account login
        // needs the DirectNow connect web right. Monitoring token logins are always refused. Any
        // other login kind passes.
        if ((user.IsBradefenUserLogin &&
             !await UserRightsExt.HasUserRight(user.User, UserRightsConst.DirectNow.ALLOW_DIRECTNOW_REALTIME_CONNECTION)) ||
            (user.IsWebAccountLogin &&
             !await UserRightsExt.HasWebRight(user.WebAccount, WebAccountRightsConst.WEBRIGHT_ALLOW_DIRECTNOW_CONNECT)) ||
            user.IsMonitoringTokenLogin)
        {
            // This returns StatusCode.MissingRights so the client can tell a missing right apart
            // from other failures.
            return Response<DirectNowSearchResultPreviewDTO>.AsFailure("Sie benötigen das Recht 'DirectNow Realtime Verbindung' um DirectNow zu verwenden.", StatusCode.MissingRights);
        }
        
        return Response<DirectNowSearchResultPreviewDTO>.AsSuccess(await Session.GetBL<DirectNowBL>().DirectNowSearchAllAssets(searchValue.Data, user));
    }
    
    /// <summary>
    /// Returns a list of all local richt checks for a given device 
    /// </summary>
    /// <param name="deviceI3D">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response with list of all DirectNow check result per device for a direct now connection.</returns>
    public async Task<Response<DirectNowChecksForDeviceDTO>> DirectNowGetCheckResultsForGivenDevice(Request<int> deviceI3D)
    {
        return Response<DirectNowChecksForDeviceDTO>.AsSuccess(await Session.GetBL<DirectNowBL>().DirectNowGetCheckResultsForGivenDevice(deviceI3D.Data));
    }
    
    /// <summary>
    /// Returns a list of all active DirectNow connections from the current user
    /// </summary>
    /// <param name="request">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response with list of DirectNowConnectionDTOs and a response status.</returns>
    public async Task<Response<DirectNowConnectionDTO>> GetDirectNowConnectionsFromCurrentUser(Request request)
    {
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        return Response<DirectNowConnectionDTO>.AsSuccess(await Session.GetBL<DirectNowConnectionWebServiceBL>().GetDirectNowConnectionsFromCurrentUser(loggedInUser));
    }
    
    /// <summary>
    /// Create a new DirectNow Connection
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> CreateNewDirectNowConnection(Request<string> request)
    {
        LoggedInUser user = await GetLoggedInUserByTicket(request.Ticket, true);

        if ((user.IsBradefenUserLogin &&
             !await UserRightsExt.HasUserRight(user.User, UserRightsConst.DirectNow.ALLOW_DIRECTNOW_REALTIME_CONNECTION)) ||
            (user.IsWebAccountLogin &&
             !await UserRightsExt.HasWebRight(user.WebAccount, WebAccountRightsConst.WEBRIGHT_ALLOW_DIRECTNOW_CONNECT)) ||
            user.IsMonitoringTokenLogin)
        {
            // Unlike the search endpoint, a refusal here goes through Result.AsError. Callers
            // therefore get a different failure shape for the same missing right.
            return Response.FromResult(Bradefen.Interfaces.BL.Result.AsError("Sie benötigen das Recht 'DirectNow Realtime Verbindung' um DirectNow Verbindungen zu starten.", null));
        }

        // The connection is stored first and only then added to the hub group. request.Data is the
        // device guid that also names the group.
        await Session.GetBL<DirectNowConnectionWebServiceBL>().CreateNewDirectNowConnection(user, request.Data, request.Ticket);
        DirectNowHub.AddConnectionFromTicketToDeviceGuidGroup(request.Ticket, user.User.Employee.I3D, request.Data);
        return Response.AsSuccess();
    }
    
    /// <summary>
    /// Sends a new direct now information.
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> SendNewDirectNowInformation(Request<DirectNowInformationDTO> directNowInformation)
    {
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(directNowInformation.Ticket, true);
        
        List<DirectNowConnectionDTO> userConnections = await Session.GetBL<DirectNowConnectionWebServiceBL>().GetDirectNowConnectionsFromCurrentUser(loggedInUser);
        // The target employee is taken from the user's connection with the highest I3D. If the
        // user has no connections, First throws InvalidOperationException.
        DirectNowHub.SendNewDirectNowInformation(directNowInformation.Data, userConnections.OrderByDescending(x => x.I3D).First().EmployeeI3D);

        return Response.AsSuccess();
    }

    public async Task<Response> SendNewDirectNowCommand(Request<DirectNowCommandDTO> directNowCommand)
    {
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(directNowCommand.Ticket, true);
        // Commands go to the caller's own employee I3D, whereas information goes to the employee
        // of the highest-I3D connection.
        DirectNowHub.SendNewDirectNowCommand(directNowCommand.Data, loggedInUser.User.Employee.I3D);

        return Response.AsSuccess();
    }
}
