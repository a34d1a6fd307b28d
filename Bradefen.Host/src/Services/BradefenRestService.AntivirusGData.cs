/*
 * Exposes the antivirus REST operations of the service: GData EULA state, device activation
 * records, open-action counts, web content control whitelist requests, and Bitdefender company and
 * installation data. Each method takes the Request wrapper, gets a business-logic object from
 * Session.GetBL, awaits one call on it and wraps the outcome in a Response. Operations that record
 * who made a change first resolve the logged-in user from the request ticket and pass that user to
 * the business logic. None of the methods catches exceptions, so a failing lookup or
 * business-logic call propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.DocuBoard.AntiVirus;
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using TaldaLia.Bradefen.WebServices.RestRequests.Antivirus;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region GData Antivirus EULA

    public async Task<Response<GDataEulaAccepted>> GetGDataEulaAccepted(Request request)
    {
        // The result's Data is checked before conversion: when it is null, the caller gets a
        // success reply with an empty list instead of a reply built by FromBLResult.
        var response = await Session.GetBL<GDataBL>().GetGDataEulaAccepted();
        return response.Data == null
            ? Response<GDataEulaAccepted>.AsSuccess(new List<GDataEulaAccepted>())
            : Response<GDataEulaAccepted>.FromBLResult(response);
    }

    public async Task<Response> SetGDataEulaAccepted(Request<GDataEulaAccepted> request)
    {
        // The DTO is forwarded unchanged, and unlike SaveActiveDevice no user is resolved from the
        // ticket here; Response.FromResult turns the BL result into the reply.
        var response = await Session.GetBL<GDataBL>().SetGDataEulaAccepted(request.Data);
        return Response.FromResult(response);
    }

    #endregion

    #region Activation

    /// <inheritdoc />
    public async Task<Response> SaveActiveDevice(Request<AntivirusActiveDeviceDTO> request)
    {
        // The user lookup is awaited before the save, so the BL call gets the resolved user and
        // starts only after the lookup has completed.
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        await Session.GetBL<GDataWebServiceBL>().SaveActiveDevice(request.Data, loggedInUser);
        // Nothing returned by the save is inspected, so the reply is a success whenever the
        // awaited call finishes without an exception.
        return Response.AsSuccess();
    }

    /// <inheritdoc />
    public async Task<Response> SaveAntivirusDeviceInformation(Request<AntivirusDeviceInformationDTO> request)
    {
        await Session.GetBL<GDataWebServiceBL>().SaveAntivirusDeviceInformation(request.Data);
        return Response.AsSuccess();
    }

    /// <inheritdoc />
    public async Task<Response> DeleteAntivirusDeviceInformation(Request<int> request)
    {
        // The integer in request.Data is passed straight through to the BL and is not checked
        // here.
        await Session.GetBL<GDataWebServiceBL>().DeleteAntivirusDeviceInformation(request.Data);
        return Response.AsSuccess();
    }

    /// <inheritdoc />
    public async Task<Response<int>> GetGDataOpenActionsCount(Request request)
    {
        var amountOfOpenActions = await Session.GetBL<GDataWebServiceBL>().GetOpenActionsCount();
        // The count from the BL is returned as it is, zero included, inside a success reply.
        return Response<int>.AsSuccess(amountOfOpenActions);
    }

    #endregion

    #region Filter Whitelist
    public async Task<Response<GDataWebContentControlWhitelistRequestDTO>> GetWebContentControlWhitelistRequests(Request<GDataWebContentControlWhitelistRequestFilter> request)
    {
        var result = await Session.GetBL<GDataWebServiceBL>().GetWebContentControlWhitelistRequests(request.Data);
        return Response<GDataWebContentControlWhitelistRequestDTO>.AsSuccess(result);
    }

    public async Task<Response<GDataWebContentControlWhitelistRequestDTO>> SaveOrUpdateWebContentControlWhitelistRequests(Request<List<GDataWebContentControlWhitelistRequestDTO>> request)
    {
        // The BL object is obtained before the user lookup, and the whole list in request.Data
        // goes to the BL in a single call together with that user.
        var bl = Session.GetBL<GDataWebServiceBL>();
        var requests = request.Data;
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        var result = await bl.SaveOrUpdateWebContentControlWhitelistRequests(requests, loggedInUser);
        return Response<GDataWebContentControlWhitelistRequestDTO>.AsSuccess(result);
    }

    #endregion

    #region Bitdefender

    /// <inheritdoc cref="IAdministrationWebService.SaveOrUpdateBitdefenderCompany(Request{SaveOrUpdateBitdefenderCompanyRequest})"/>
    public async Task<Response<BitdefenderCompanyDTO>> SaveOrUpdateBitdefenderCompany(Request<SaveOrUpdateBitdefenderCompanyRequest> request)
    {
        // Unlike the GData methods above, the Bitdefender operations build the reply with
        // FromBLResult from the BL result object instead of forcing a success with AsSuccess.
        var response = await Session.GetBL<BitdefenderWebServiceBL>().SaveOrUpdateCompany(request.Data);
        return Response<BitdefenderCompanyDTO>.FromBLResult(response);
    }

    public async Task<Response<BitdefenderCompanyDTO>> SaveCustomerFromGravityZone(Request<SaveOrUpdateBitdefenderCompanyRequest> request)
    {
        // Takes the same request type as SaveOrUpdateBitdefenderCompany but sends it to a
        // different BL method, SaveCustomerFromGravityZone.
        var response = await Session.GetBL<BitdefenderWebServiceBL>().SaveCustomerFromGravityZone(request.Data);
        return Response<BitdefenderCompanyDTO>.FromBLResult(response);
    }

    /// <inheritdoc cref="IAdministrationWebService.DeleteBitdefenderCompany(Request{BitdefenderCompanyDTO})"/>
    public async Task<Response> DeleteBitdefenderCompany(Request<BitdefenderCompanyDTO> request)
    {
        var response = await Session.GetBL<BitdefenderWebServiceBL>().DeleteCompany(request.Data);

        return Response.FromResult(response);
    }

    /// <inheritdoc cref="IAdministrationWebService.GetBitdefenderCompany(Request{BitdefenderCompanyFilter})" />
    public async Task<Response<BitdefenderCompanyDTO>> GetBitdefenderCompany(Request<BitdefenderCompanyFilter> request)
    {
        var response = await Session.GetBL<BitdefenderWebServiceBL>().GetCompany(request.Data);

        return Response<BitdefenderCompanyDTO>.FromBLResult(response);
    }

    public async Task<Response<List<BitdefenderCompanyDTO>>> GetBitdefenderCustomers(Request<BitdefenderCompanyFilter> request)
    {
        // Uses the same filter type as GetBitdefenderCompany, but the reply is typed as a list of
        // companies.
        var response = await Session.GetBL<BitdefenderWebServiceBL>().GetCustomers(request.Data);

        return Response<List<BitdefenderCompanyDTO>>.FromBLResult(response);
    }

    /// <inheritdoc cref="IAdministrationWebService.GetBitdefenderInstallationPackage(Request{BitdefenderInstallationFilter})" />
    public async Task<Response<BitdefenderInstallPackageDTO>> GetBitdefenderInstallationPackage(Request<BitdefenderInstallationFilter> request)
    {
        var response = await Session.GetBL<BitdefenderWebServiceBL>().GetInstallationPackage(request.Data);

        return Response<BitdefenderInstallPackageDTO>.FromBLResult(response);
    }

    /// <inheritdoc cref="IAdministrationWebService.GetBitdefenderInstallationInformation(Request{BitdefenderInstallationFilter})"/>
    public async Task<Response<BitdefenderInstallationInfoDTO>> GetBitdefenderInstallationInformation(Request<BitdefenderInstallationFilter> request)
    {
        // Uses the same installation filter as GetBitdefenderInstallationPackage; only the BL
        // method and the DTO type differ.
        var response = await Session.GetBL<BitdefenderWebServiceBL>().GetInstallationInformation(request.Data);

        return Response<BitdefenderInstallationInfoDTO>.FromBLResult(response);
    }

    #endregion Bitdefender
}
