/*
 * Exposes the antivirus endpoints of the REST service: products, policies, device configuration
 * assignments, policy deactivations, policy scans, scan results and G-DATA business accounts.
 * Nearly every method resolves a business-logic object from Session through GetBL, passes
 * request.Data to it and wraps what comes back. Two wrapping styles are used: FromBLResult carries
 * the business layer's own outcome into the response, while AsSuccess reports success whenever the
 * awaited call returns. A few methods first resolve the caller from request.Ticket, either to pass
 * the user on, to stamp records with it, or to narrow a filter.
 */
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.Core.Extensions;
using Bradefen.Data.WebServices.DocuBoard.AntiVirus;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService
{
    #region AssetManagementAntivirusProductV2

    /// <summary>
    /// The filter is forwarded unchanged, and FromBLResult passes a failed business result through
    /// instead of masking it as success.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusProductDTO>> GetAssetManagementAntivirusProducts(Request<AssetManagementAntivirusProductFilter> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAssetManagementAntivirusProducts(request.Data);
        return Response<AssetManagementAntivirusProductDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Saves the whole list in one business call, so the caller gets a single response for every
    /// entry sent.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusProductDTO>> SaveOrUpdateAssetManagementAntivirusProducts(Request<List<AssetManagementAntivirusProductDTO>> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().SaveOrUpdateAssetManagementAntivirusProducts(request.Data);
        return Response<AssetManagementAntivirusProductDTO>.FromBLResult(result);
    }

    /// <summary>
    /// The int payload is whatever the business layer returns for the deletion matched by the
    /// filter.
    /// </summary>
    public async Task<Response<int>> DeleteAssetManagementAntivirusProducts(Request<AssetManagementAntivirusProductFilter> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().DeleteAssetManagementAntivirusProducts(request.Data);
        return Response<int>.FromBLResult(result);
    }

    #endregion AssetManagementAntivirusProductV2

    #region AssetManagementAntivirusPolocies

    /// <summary>
    /// The request carries no data and is not read here; all policies come from the business layer.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicys(Request request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAssetManagementAntivirusPolicys();
        return Response<AssetManagementAntivirusPolicyDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Looks up one policy by its own I3D, whereas the next method looks one up by the I3D of a
    /// device.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicyByI3D(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAssetManagementAntivirusPolicyByI3D(request.Data);
        return Response<AssetManagementAntivirusPolicyDTO>.FromBLResult(result);
    }

    public async Task<Response<AssetManagementAntivirusPolicyDTO>> GetAssetManagementAntivirusPolicyByDeviceI3D(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAssetManagementAntivirusPolicyByDeviceI3D(request.Data);
        return Response<AssetManagementAntivirusPolicyDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Accepts a single policy, unlike the list-based save methods elsewhere in this class.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusPolicyDTO>> SaveOrUpdateAssetManagementAntivirusPolicy(Request<AssetManagementAntivirusPolicyDTO> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().SaveOrUpdateAssetManagementAntivirusPolicy(request.Data);
        return Response<AssetManagementAntivirusPolicyDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Uses the non-generic FromResult because the deletion returns no data, only an outcome.
    /// </summary>
    public async Task<Response> DeleteAssetManagementAntivirusPolicy(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().DeleteAssetManagementAntivirusPolicy(request.Data);
        return Response.FromResult(result);
    }

    #endregion AssetManagementAntivirusPolocies

    #region AntivirusDicviceConfigurationAssignment

    /// <summary>
    /// The only assignment method that needs the caller's identity, which is handed to the business
    /// layer together with the list.
    /// </summary>
    public async Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> SaveOrUpdateAntivirusDeviceConfigurationAssignments(Request<List<AntivirusDeviceConfigurationAssignmentDTO>> request)
    {
        var antivirusBL = Session.GetBL<AssetManagementAntivirusProductWebServiceBL>();
        var data = request.Data;
        // The ticket is resolved before the save, so the business call receives the user it must
        // act for.
        var loggedInUserByTicket = await GetLoggedInUserByTicket(request.Ticket, true);
        var result = await antivirusBL.SaveOrUpdateAntivirusDeviceConfigurationAssignments(data, loggedInUserByTicket);
        return Response<AntivirusDeviceConfigurationAssignmentDTO>.FromBLResult(result);
    }

    public async Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> GetAntivirusDeviceConfigurationAssignmentByDevice(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAntivirusDeviceConfigurationAssignmentByDevice(request.Data);
        return Response<AntivirusDeviceConfigurationAssignmentDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Same pattern as the by-device lookup, but driven by a filter object instead of a single
    /// device I3D.
    /// </summary>
    public async Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> GeAntivirusDeviceConfigurationAssignmentByFilter(Request<AntivirusDeviceConfigurationAssignmentFilter> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GeAntivirusDeviceConfigurationAssignmentByFilter(request.Data);
        return Response<AntivirusDeviceConfigurationAssignmentDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Deletes one assignment by its I3D and reports only the outcome.
    /// </summary>
    public async Task<Response> DeleteAntivirusDeviceConfigurationAssignmentByI3D(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().DeleteAntivirusDeviceConfigurationAssignmentByI3D(request.Data);
        return Response.FromResult(result);
    }

    #endregion AntivirusDicviceConfigurationAssignment

    #region AntivirusPolicyDeactivation

    /// <summary>
    /// Wrapped with AsSuccess, so any business failure has to surface as an exception rather than
    /// in the response.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusPolicyDeactivationDTO>> GetAntivirusPolicyDeactivations(Request<AssetManagementAntivirusPolicyDeactivationFilter> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAntivirusPolicyDeactivations(request.Data);
        return Response<AssetManagementAntivirusPolicyDeactivationDTO>.AsSuccess(result);
    }

    public async Task<Response<List<AssetManagementAntivirusPolicyDeactivationDTO>>> SaveOrUpdateAntivirusPolicyDeactivations(Request<List<AssetManagementAntivirusPolicyDeactivationDTO>> request)
    {
        var user = await GetAppUserByTicket(request.Ticket);

        // Overwrites UserI3D on every entry with the caller's I3D before saving, so a
        // client-supplied value never reaches the business layer. For example, entries sent with
        // UserI3D 5 by user 9 are stored with 9. A null list would throw here before the save
        // runs.
        request.Data.ForEach(x => x.UserI3D = user.I3D);

        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().SaveOrUpdateAntivirusPolicyDeactivations(request.Data);
        return Response<List<AssetManagementAntivirusPolicyDeactivationDTO>>.AsSuccess(result);
    }

    /// <summary>
    /// Reports success without a payload once the deletion completes.
    /// </summary>
    public async Task<Response> DeleteAntivirusPolicyDeactivations(Request<AssetManagementAntivirusPolicyDeactivationFilter> request)
    {
        await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().DeleteAntivirusPolicyDeactivations(request.Data);
        return Response.AsSuccess();
    }

    #endregion AntivirusPolicyDeactivation

    #region AntivirusPolicyScan

    public async Task<Response<AssetManagementAntivirusPolicyScanDTO>> GetAntivirusPolicyScans(Request<AssetManagementAntivirusPolicyScanFilter> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAntivirusPolicyScans(request.Data);
        return Response<AssetManagementAntivirusPolicyScanDTO>.AsSuccess(result);
    }

    /// <summary>
    /// Unlike the deactivation save, entries are passed on without any user stamping.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusPolicyScanDTO>> SaveOrUpdateAntivirusPolicyScans(Request<List<AssetManagementAntivirusPolicyScanDTO>> request)
    {
        var user = await GetAppUserByTicket(request.Ticket);

        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().SaveOrUpdateAntivirusPolicyScans(request.Data);
        return Response<AssetManagementAntivirusPolicyScanDTO>.AsSuccess(result);
    }

    /// <summary>
    /// The deletion has no return value, so success is reported once the call completes.
    /// </summary>
    public async Task<Response> DeleteAntivirusPolicyScans(Request<AssetManagementAntivirusPolicyScanFilter> request)
    {
        await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().DeleteAntivirusPolicyScans(request.Data);
        return Response.AsSuccess();
    }

    #endregion AntivirusPolicyScan

    #region AntivirusPolicyScanResult

    public async Task<Response<AssetManagementAntivirusPolicyScanResultDTO>> GetAntivirusPolicyScanResults(Request<AssetManagementAntivirusPolicyScanResultFilter> request)
    {
        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GetAntivirusPolicyScanResults(request.Data);
        return Response<AssetManagementAntivirusPolicyScanResultDTO>.AsSuccess(result);
    }

    /// <summary>
    /// The list is forwarded as sent and the result is wrapped with AsSuccess.
    /// </summary>
    public async Task<Response<AssetManagementAntivirusPolicyScanResultDTO>> SaveOrUpdateAntivirusPolicyScanResults(Request<List<AssetManagementAntivirusPolicyScanResultDTO>> request)
    {
        var user = await GetAppUserByTicket(request.Ticket);

        var result = await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().SaveOrUpdateAntivirusPolicyScanResults(request.Data);
        return Response<AssetManagementAntivirusPolicyScanResultDTO>.AsSuccess(result);
    }

    public async Task<Response> DeleteAntivirusPolicyScanResults(Request<AssetManagementAntivirusPolicyScanResultFilter> request)
    {
        await Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().DeleteAntivirusPolicyScanResults(request.Data);
        return Response.AsSuccess();
    }

    #endregion AntivirusPolicyScanResult

    #region G-DATA

    /// <summary>
    /// Monitoring-token logins are restricted to the customer tied to their token, while other
    /// logins query with the filter as sent.
    /// </summary>
    public async Task<Response<GDataBusinessAccountDTO>> GetGDataBusinessAccounts(Request<GDataBusinessAccountFilter> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        // Only token-based monitoring logins take this narrowing branch.
        if (loggedInUser.IsMonitoringTokenLogin)
        {
            // Fetches the permanent login token whose I3D matches the login's token I3D. A missing
            // token I3D is taken as its default value of 0.
            var resultToken = await Session.GetBL<BusinessLogic.Monitoring.PermanentToken.PermanentLoginTokenBL>().GetPermanentLoginTokens(new Interfaces.Monitoring.PermanentToken.PermanentLoginTokenFilter
            {
                I3D = loggedInUser.MonitoringTokenI3D.GetValueOrDefault().ObjectToList()
            });

            // The null-conditional chain yields null when the result has no data, the list is
            // empty or the first token has no customer.
            var tokenCustomerI3D = resultToken.Data?.FirstOrDefault()?.CustomerI3D;

            // Fails with NotFound rather than querying without a customer restriction.
            if (tokenCustomerI3D is null)
                return Response<GDataBusinessAccountDTO>.AsFailure("Could not determine customer from monitoring token", StatusCode.NotFound);

            // Replaces any client-supplied customer list with the token's customer alone. For
            // example, a filter sent with [3, 7] by a token for customer 12 becomes [12].
            request.Data.CustomerI3Ds = new List<int> { tokenCustomerI3D.Value };
        }

        var result = await Session.GetBL<GDataWebServiceBL>().GetGDataBusinessAccounts(request.Data);
        return Response<GDataBusinessAccountDTO>.FromBLResult(result);
    }

    /// <summary>
    /// No user check is made before saving, and the business outcome is passed through
    /// FromBLResult.
    /// </summary>
    public async Task<Response<GDataBusinessAccountDTO>> SaveOrUpdateGDataBusinessAccounts(Request<List<GDataBusinessAccountDTO>> request)
    {
        var result = await Session.GetBL<GDataWebServiceBL>().SaveOrUpdateGDataBusinessAccounts(request.Data);
        return Response<GDataBusinessAccountDTO>.FromBLResult(result);
    }

    /// <summary>
    /// The request carries no data, and the counts come back wrapped as a success.
    /// </summary>
    public async Task<Response<GDataActiveDeviceCounts>> GetGDataActiveDeviceCounts(Request request)
    {
        var result = await Session.GetBL<GDataWebServiceBL>().GetGDataActiveDeviceCounts();

        return Response<GDataActiveDeviceCounts>.AsSuccess(result);
    }

    #endregion G-DATA
}
