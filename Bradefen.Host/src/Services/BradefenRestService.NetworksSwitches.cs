/*
 * Serves the asset-management REST endpoints for public networks and their IPs, VLANs and VLAN
 * IPs, network devices with their IPs and VLAN assignments, switches with their ports and port
 * assignments, and Active Directory data. Each method takes request.Data, gets a business-logic
 * object through Session.GetBL<T>(), awaits one call on it and wraps the result in a success
 * response. There is no try/catch here, so a failing BL call leaves the method as an exception,
 * not as a failure response. Only the get and delete endpoints for public networks and
 * public-network IPs first turn request.Ticket into a session with GetLoggedInUserByTicket and
 * pass it to the BL. Get and save endpoints return a typed DTO response, and deletes return a bare
 * Response.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Network;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
    #region Asset Management

    #region PublicNetworks
    /// <summary>
    /// The ticket lookup is awaited before the BL is reached, so any exception from it ends the
    /// request before the query runs. The resulting session goes to the BL together with the
    /// filter.
    /// </summary>
    public async Task<Response<AssetManagementPublicNetworkDTO>> GetPublicNetworksByFilter(
        Request<AssetManagementPublicNetworkFilter> request)
    {
        var session = await GetLoggedInUserByTicket(request.Ticket, true);
        // The lower-case local session from the ticket and the Session member that supplies GetBL
        // are different things; renaming one must not merge them.
        var responseData = await Session.GetBL<AssetManagementPublicNetworkWebServiceBL>()
            .GetPublicNetworksByFilter(request.Data, session);
        return Response<AssetManagementPublicNetworkDTO>.AsSuccess(responseData);
    }

    /// <summary>
    /// The whole list goes to the BL in one call, and whatever the BL returns is wrapped as the
    /// response. Unlike the get and delete next to it, this method does not read request.Ticket and
    /// passes no session.
    /// </summary>
    public async Task<Response<AssetManagementPublicNetworkDTO>> SaveOrUpdatePublicNetworks(
        Request<List<AssetManagementPublicNetworkDTO>> request)
    {
        var responseData = await Session.GetBL<AssetManagementPublicNetworkWebServiceBL>()
            .SaveOrUpdatePublicNetworks(request.Data);
        return Response<AssetManagementPublicNetworkDTO>.AsSuccess(responseData);
    }

    /// <summary>
    /// Deletion is reported as success as soon as the awaited BL call completes. The response
    /// carries no data about what was removed.
    /// </summary>
    public async Task<Response> DeletePublicNetworksByFilter(
        Request<AssetManagementPublicNetworkFilter> request)
    {
        var session = await GetLoggedInUserByTicket(request.Ticket, true);
        await Session.GetBL<AssetManagementPublicNetworkWebServiceBL>()
            .DeletePublicNetworksByFilter(request.Data, session);

        return Response.AsSuccess();
    }

    #endregion PublicNetworks

    #region PublicNetwork IP

    /// <summary>
    /// The endpoint name uses "Ips" while the BL method uses "IPs", so each side has to be renamed
    /// on its own. IP queries go through the same public-network BL class as the network endpoints.
    /// </summary>
    public async Task<Response<AssetManagementPublicNetworkIPDTO>> GetPublicNetworkIpsByFilter(
        Request<AssetManagementPublicNetworkIPFilter> request)
    {
        var session = await GetLoggedInUserByTicket(request.Ticket, true);
        var responseData = await Session.GetBL<AssetManagementPublicNetworkWebServiceBL>()
            .GetPublicNetworkIPsByFilter(request.Data, session);
        return Response<AssetManagementPublicNetworkIPDTO>.AsSuccess(responseData);
    }

    /// <summary>
    /// As with network saves, the list goes to the BL without a ticket lookup or session.
    /// </summary>
    public async Task<Response<AssetManagementPublicNetworkIPDTO>> SaveOrUpdatePublicNetworkIps(
        Request<List<AssetManagementPublicNetworkIPDTO>> request)
    {
        var responseData = await Session.GetBL<AssetManagementPublicNetworkWebServiceBL>()
            .SaveOrUpdatePublicNetworkIPs(request.Data);
        return Response<AssetManagementPublicNetworkIPDTO>.AsSuccess(responseData);
    }

    /// <summary>
    /// Follows the same order as the network delete: resolve the session from the ticket, then pass
    /// it with the filter to the BL, then report success.
    /// </summary>
    public async Task<Response> DeletePublicNetworkIpsByFilter(
        Request<AssetManagementPublicNetworkIPFilter> request)
    {
        var session = await GetLoggedInUserByTicket(request.Ticket, true);
        await Session.GetBL<AssetManagementPublicNetworkWebServiceBL>()
            .DeletePublicNetworkIPsByFilter(request.Data, session);

        return Response.AsSuccess();
    }

    #endregion PublicNetwork IP

    #region VLans

    /// <summary>
    /// From here to the end of the file, no endpoint resolves a session from the ticket, so the BL
    /// calls receive only request.Data.
    /// </summary>
    public async Task<Response<AssetManagementVLanDTO>> GetVLansByFilter(
        Request<AssetManagementVLanFilter> request)
    {
        // GetVLansByFilter on the BL gets only the filter, so it has no caller identity to apply.
        var responseData = await Session.GetBL<AssetManagementVLanWebServiceBL>().GetVLansByFilter(request.Data);
        return Response<AssetManagementVLanDTO>.AsSuccess(responseData);
    }

    public async Task<Response<AssetManagementVLanDTO>> SaveOrUpdateVLans(
        Request<List<AssetManagementVLanDTO>> request)
    {
        // The returned data is whatever SaveOrUpdateVLans produces for the submitted list, wrapped
        // unchanged in a success response.
        var responseData = await Session.GetBL<AssetManagementVLanWebServiceBL>().SaveOrUpdateVLans(request.Data);
        return Response<AssetManagementVLanDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteVLansByFilter(
        Request<AssetManagementVLanFilter> request)
    {
        // Once the awaited delete finishes, success is returned, with nothing to show how many
        // entries matched the filter.
        await Session.GetBL<AssetManagementVLanWebServiceBL>().DeleteVLansByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion VLans

    #region VLanIPs

    /// <summary>
    /// VLAN IPs use the same VLan BL class as the VLAN endpoints. The endpoint name spells "Ips"
    /// and the BL method spells "IPs".
    /// </summary>
    public async Task<Response<AssetManagementVLanIPDTO>> GetVLanIpsByFilter(
        Request<AssetManagementVLanIPFilter> request)
    {
        var responseData = await Session.GetBL<AssetManagementVLanWebServiceBL>().GetVLanIPsByFilter(request.Data);
        return Response<AssetManagementVLanIPDTO>.AsSuccess(responseData);
    }

    public async Task<Response<AssetManagementVLanIPDTO>> SaveOrUpdateVLanIps(
        Request<List<AssetManagementVLanIPDTO>> request)
    {
        // The whole list is handed to SaveOrUpdateVLanIPs in one call, and its result is returned
        // as the response data.
        var responseData = await Session.GetBL<AssetManagementVLanWebServiceBL>().SaveOrUpdateVLanIPs(request.Data);
        return Response<AssetManagementVLanIPDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteVLanIpsByFilter(
        Request<AssetManagementVLanIPFilter> request)
    {
        await Session.GetBL<AssetManagementVLanWebServiceBL>().DeleteVLanIPsByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion VLanIPs

    #region NetworkDevices

    /// <summary>
    /// Device endpoints, including the IP and VLAN-assignment ones below, all go through
    /// AssetManagementNetworkDeviceWebServiceBL.
    /// </summary>
    public async Task<Response<AssetManagementNetworkDeviceDTO>> GetNetworkDevicesByFilter(
        Request<AssetManagementNetworkDeviceFilter> request)
    {
        var responseData =
            await Session.GetBL<AssetManagementNetworkDeviceWebServiceBL>().GetNetworkDevicesByFilter(request.Data);
        return Response<AssetManagementNetworkDeviceDTO>.AsSuccess(responseData);
    }

    public async Task<Response<AssetManagementNetworkDeviceDTO>> SaveOrUpdateNetworkDevices(
        Request<List<AssetManagementNetworkDeviceDTO>> request)
    {
        // The submitted device list is saved in one BL call, and the BL's result becomes the
        // response data.
        var responseData =
            await Session.GetBL<AssetManagementNetworkDeviceWebServiceBL>().SaveOrUpdateNetworkDevices(request.Data);
        return Response<AssetManagementNetworkDeviceDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteNetworkDevicesByFilter(
        Request<AssetManagementNetworkDeviceFilter> request)
    {
        await Session.GetBL<AssetManagementNetworkDeviceWebServiceBL>().DeleteNetworkDevicesByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion NetworkDevices

    #region NetworkDeviceIP

    /// <summary>
    /// This section has only a get and a delete for device IPs, and both pass just the filter to
    /// the device BL.
    /// </summary>
    public async Task<Response<AssetManagementNetworkDeviceIpDTO>> GetNetworkDeviceIPsByFilter(
        Request<AssetManagementNetworkDeviceIpFilter> request)
    {
        var responseData =
            await Session.GetBL<AssetManagementNetworkDeviceWebServiceBL>().GetNetworkDeviceIPsByFilter(request.Data);
        return Response<AssetManagementNetworkDeviceIpDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteNetworkDeviceIPsByFilter(
        Request<AssetManagementNetworkDeviceIpFilter> request)
    {
        await Session.GetBL<AssetManagementNetworkDeviceWebServiceBL>().DeleteNetworkDeviceIPsByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion NetworkDeviceIP

    #region NetworkDeviceToVlan

    /// <summary>
    /// Device-to-VLAN assignments can be queried and deleted here, but no save endpoint is declared
    /// for them in this file.
    /// </summary>
    public async Task<Response<AssetManagementNetworkDeviceToVLanAssignmentDTO>>
        GetNetworkDeviceToVLanAssignmentsByFilter(
            Request<AssetManagementNetworkDeviceToVLanAssignmentFilter> request)
    {
        var responseData =
            await Session.GetBL<AssetManagementNetworkDeviceWebServiceBL>().GetNetworkDeviceToVLanAssignmentsByFilter(
                request.Data);
        return Response<AssetManagementNetworkDeviceToVLanAssignmentDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteNetworkDeviceToVLanAssignmentsByFilter(
        Request<AssetManagementNetworkDeviceToVLanAssignmentFilter> request)
    {
        // Deletion by filter; success follows as soon as the awaited call returns.
        await Session.GetBL<AssetManagementNetworkDeviceWebServiceBL>()
            .DeleteNetworkDeviceToVLanAssignmentsByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion NetworkDeviceToVlan

    #region Switches

    /// <summary>
    /// Switch, switch-port and port-assignment endpoints all use AssetManagementSwitchWebServiceBL,
    /// and each passes only request.Data.
    /// </summary>
    public async Task<Response<AssetManagementSwitchDTO>> GetSwitchesByFilter(
        Request<AssetManagementSwitchFilter> request)
    {
        var responseData = await Session.GetBL<AssetManagementSwitchWebServiceBL>().GetSwitchesByFilter(request.Data);
        return Response<AssetManagementSwitchDTO>.AsSuccess(responseData);
    }

    public async Task<Response<AssetManagementSwitchDTO>> SaveOrUpdateSwitches(
        Request<List<AssetManagementSwitchDTO>> request)
    {
        // A single BL call handles the whole submitted switch list, and its result is returned
        // unchanged inside the success response.
        var responseData = await Session.GetBL<AssetManagementSwitchWebServiceBL>().SaveOrUpdateSwitches(request.Data);
        return Response<AssetManagementSwitchDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteSwitchesByFilter(
        Request<AssetManagementSwitchFilter> request)
    {
        await Session.GetBL<AssetManagementSwitchWebServiceBL>().DeleteSwitchesByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion Switches

    #region SwitchPorts


    /// <summary>
    /// Ports go through the switch BL, with only get and delete declared here.
    /// </summary>
    public async Task<Response<AssetManagementSwitchPortDTO>> GetSwitchPortsByFilter(
        Request<AssetManagementSwitchPortFilter> request)
    {
        var responseData = await Session.GetBL<AssetManagementSwitchWebServiceBL>().GetSwitchPortsByFilter(request.Data);
        return Response<AssetManagementSwitchPortDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteSwitchPortsByFilter(
        Request<AssetManagementSwitchPortFilter> request)
    {
        await Session.GetBL<AssetManagementSwitchWebServiceBL>().DeleteSwitchPortsByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion SwitchPorts

    #region SwitchPorts to Assets

    /// <summary>
    /// Port-to-asset assignments are read through the switch BL, using the filter alone.
    /// </summary>
    public async Task<Response<AssetManagementSwitchPortToAssetAssignmentDTO>>
        GetSwitchPortToAssetAssignmentsByFilter(
            Request<AssetManagementSwitchPortToAssetAssignmentFilter> request)
    {
        var responseData = await Session.GetBL<AssetManagementSwitchWebServiceBL>()
            .GetSwitchPortToAssetAssignmentsByFilter(request.Data);
        return Response<AssetManagementSwitchPortToAssetAssignmentDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteSwitchPortToAssetAssignmentsByFilter(
        Request<AssetManagementSwitchPortToAssetAssignmentFilter> request)
    {
        await Session.GetBL<AssetManagementSwitchWebServiceBL>()
            .DeleteSwitchPortToAssetAssignmentsByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion SwitchPorts to Assets

    #region Switch Ports to VLan

    /// <summary>
    /// Port-to-VLAN assignments follow the same get-and-delete pattern through the switch BL.
    /// </summary>
    public async Task<Response<AssetManagementSwitchPortToVlanAssignmentDTO>>
        GetSwitchPortToVlanAssignmentsByFilter(
            Request<AssetManagementSwitchPortToVlanAssignmentFilter> request)
    {
        var responseData =
            await Session.GetBL<AssetManagementSwitchWebServiceBL>().GetSwitchPortToVlanAssignmentsByFilter(
                request.Data);
        return Response<AssetManagementSwitchPortToVlanAssignmentDTO>.AsSuccess(responseData);
    }

    public async Task<Response> DeleteSwitchPortToVlanAssignmentsByFilter(
        Request<AssetManagementSwitchPortToVlanAssignmentFilter> request)
    {
        await Session.GetBL<AssetManagementSwitchWebServiceBL>()
            .DeleteSwitchPortToVlanAssignmentsByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion Switch Ports to VLan

    #region ActiveDirectory

    /// <summary>
    /// The only Active Directory endpoint here is a delete. It reaches
    /// AssetManagementADWebServiceBL.DeleteAdDataByFilter with the filter alone and returns success
    /// once that call completes.
    /// </summary>
    public async Task<Response> DeleteAssetManagementAdDataByFilter(Request<AssetManagementAdFilter> request)
    {
        await Session.GetBL<AssetManagementADWebServiceBL>().DeleteAdDataByFilter(request.Data);
        return Response.AsSuccess();
    }

    #endregion ActiveDirectory

    #endregion Asset Management
}
