/*
 * Exposes REST endpoints that mostly fetch a business-logic object from Session, call one method
 * on it and wrap the outcome in a Response. CommitInventory accepts inventory only from
 * monitoring-token logins: it resolves the device from the token, or creates one on an initial
 * commit, before handing the data on. The BradefenDivo endpoints and SyncBradefenCustomers first
 * check the ticket with BradefenDivoBL.ValidateBradefenTicket and return NoPermission on failure.
 * The chief report, protected item and Comet backup endpoints call their business logic without
 * that check in this code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Commit;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync;
using Bradefen.Common.Users;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Comet;
using TaldaLia.Bradefen.WebServices.Entities.ChiefReport;
using TaldaLia.Bradefen.WebServices.Entities.Comet;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.RmmBackup;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
    /// <summary>
    /// Inventory is processed against a device I3D. It is taken from the device linked to the
    /// caller's monitoring token, or it comes from a device record created from the request when no
    /// device is linked yet.
    /// </summary>
    public async Task<Response> CommitInventory(Request<InventoryCommitDTO> request)
    {
        LoggedInUser user = await GetLoggedInUserByTicket(request.Ticket, true);
        // Both conditions are required because MonitoringTokenI3D.Value is read below. Without the
        // HasValue test, a token login with no token id would throw instead of returning
        // NoPermission.
        if (!user.IsMonitoringTokenLogin || !user.MonitoringTokenI3D.HasValue)
        {
            return Response.AsFailure("CommitInventory requires MonitoringToken authentication",
                StatusCode.NoPermission);
        }

        DeviceManagementWebServiceBL deviceManagementWebServiceBL = Session.GetBL<DeviceManagementWebServiceBL>();
        int? intAMDevice = await deviceManagementWebServiceBL.GetDeviceI3DFromMonitoringToken(user.MonitoringTokenI3D.Value);
        // No device is linked to this monitoring token yet, so the code can only continue by
        // creating one.
        if (!intAMDevice.HasValue)
        {
            // A device is created only on an initial commit that carries at least one device
            // entry. For example, IsInitialCommit = true with an empty Device list still fails.
            // The null test runs before Any(), so a missing list yields the failure response
            // rather than an exception.
            if (!request.Data.IsInitialCommit || request.Data.Device is null || !request.Data.Device.Any())
            {
                return Response.AsFailure("Could not determine DeviceI3D from MonitoringToken",
                    StatusCode.NoPermission);
            }

            // Only the first device entry is saved here. Any further entries in
            // request.Data.Device are not used for creation.
            Result<AssetManagementDeviceDTO> deviceResult = await Session
                .GetBL<AssetManagementDeviceWebServiceBL>()
                .SaveDevice(request.Data.Device.First(), user);

            // Only the Error status stops the commit. Any other status goes on to read
            // deviceResult.Data.I3D.
            if (deviceResult.Status == ResultStatus.Error)
            {
                return Response.AsFailure("Could not create device record: " + deviceResult.Message,
                    StatusCode.NoPermission);
            }

            // After this assignment intAMDevice holds a value on every path that reaches
            // ProcessCommit, so the .Value read below cannot throw for a missing id.
            intAMDevice = deviceResult.Data.I3D;
        }

        // The commit is awaited but returns nothing that is inspected. Success is reported
        // whenever ProcessCommit completes without throwing.
        await Session.GetBL<InventoryCommitWebServiceBL>().ProcessCommit(request.Data, intAMDevice.Value);
        return Response.AsSuccess();
    }

    /// <summary>
    /// Returns the package version strings for the given input, and only for callers whose ticket
    /// passes ValidateBradefenTicket.
    /// </summary>
    public async Task<Response<string>> BradefenDivoGetPackageVersions(Request<string> request)
    {
        // Validation comes before any data query, so a rejected ticket never reaches
        // GetPackageVersions. Each call resolves BradefenDivoBL from Session again rather than
        // reusing one instance.
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<string>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        // The list is wrapped whole, so Response<string> carries a collection of strings rather
        // than a single value.
        List<string> packageManagers = await Session.GetBL<BradefenDivoBL>().GetPackageVersions(request.Data);
        return Response<string>.AsSuccess(packageManagers);
    }

    /// <summary>
    /// Amounts are keyed by contract article reference. A value may be null, so callers must tell a
    /// null amount apart from zero.
    /// </summary>
    public async Task<Response<Dictionary<BradefenDivoContractArticleReferenceDTO, decimal?>>> BradefenDivoGetContractBillingAmounts(
        Request<BradefenDivoGetContractBillingAmountsRequest> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<Dictionary<BradefenDivoContractArticleReferenceDTO, decimal?>>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }
        
        // The time window, customer I3D and reference list are passed through unchanged. Any range
        // or emptiness rules are applied inside GetContractBillingAmounts.
        Dictionary<BradefenDivoContractArticleReferenceDTO, decimal?> contracts = await Session.GetBL<BradefenDivoBL>().GetContractBillingAmounts(request.Data.TimeFrom, request.Data.TimeTo, request.Data.CustomerI3D, request.Data.ContractArticleReferences);
        return Response<Dictionary<BradefenDivoContractArticleReferenceDTO, decimal?>>.AsSuccess(contracts);
    }

    /// <summary>
    /// request.Data is an int passed through as is. Its meaning is defined by
    /// GetActiveDirectoryUsers.
    /// </summary>
    public async Task<Response<RiverConnectionADUserDTO>> BradefenDivoGetADUsers(Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionADUserDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        List<RiverConnectionADUserDTO> aDUsers = await Session.GetBL<BradefenDivoBL>().GetActiveDirectoryUsers(request.Data);
        return Response<RiverConnectionADUserDTO>.AsSuccess(aDUsers);
    }

    /// <summary>
    /// Same ticket gate as the other BradefenDivo endpoints. The int in request.Data goes straight
    /// to the organisational unit query.
    /// </summary>
    public async Task<Response<RiverConnectionADOrganizationalUnitDTO>> BradefenDivoGetADOrganizationalUnits(Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionADOrganizationalUnitDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        List<RiverConnectionADOrganizationalUnitDTO> aDOrganizationalUnits =
            await Session.GetBL<BradefenDivoBL>().GetActiveDirectoryOrganizationalUnits(request.Data);
        return Response<RiverConnectionADOrganizationalUnitDTO>.AsSuccess(aDOrganizationalUnits);
    }

    /// <summary>
    /// Returns the customer site list for the int in request.Data once the ticket passes
    /// validation.
    /// </summary>
    public async Task<Response<RiverConnectionCustomerSiteDTO>> BradefenDivoGetCustomerSites(
        Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionCustomerSiteDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        List<RiverConnectionCustomerSiteDTO> deviceDTOs = await Session.GetBL<BradefenDivoBL>().GetCustomerSites(request.Data);
        return Response<RiverConnectionCustomerSiteDTO>.AsSuccess(deviceDTOs);
    }

    /// <summary>
    /// Singular counterpart of BradefenDivoGetADUsers: one DTO is wrapped in AsSuccess instead of a
    /// list. Whatever the BL returns, null included, is reported as success.
    /// </summary>
    public async Task<Response<RiverConnectionADUserDTO>> BradefenDivoGetActiveDirectoryUser(Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionADUserDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        RiverConnectionADUserDTO dtoz = await Session.GetBL<BradefenDivoBL>().GetActiveDirectoryUser(request.Data);
        return Response<RiverConnectionADUserDTO>.AsSuccess(dtoz);
    }

    /// <summary>
    /// Returns a single device DTO. BradefenDivoGetDevices below returns a list for its int
    /// argument.
    /// </summary>
    public async Task<Response<RiverConnectionDeviceDTO>> BradefenDivoGetDevice(Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionDeviceDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        RiverConnectionDeviceDTO dtoz = await Session.GetBL<BradefenDivoBL>().GetDevice(request.Data);
        return Response<RiverConnectionDeviceDTO>.AsSuccess(dtoz);
    }

    /// <summary>
    /// List form of the device lookup, behind the same ticket gate.
    /// </summary>
    public async Task<Response<RiverConnectionDeviceDTO>> BradefenDivoGetDevices(Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionDeviceDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        List<RiverConnectionDeviceDTO> deviceDTOs = await Session.GetBL<BradefenDivoBL>().GetDevices(request.Data);
        return Response<RiverConnectionDeviceDTO>.AsSuccess(deviceDTOs);
    }

    /// <summary>
    /// Single SNMP device lookup. The result is wrapped in AsSuccess without checking it for null.
    /// </summary>
    public async Task<Response<RiverConnectionSNMPDeviceDTO>> BradefenDivoGetSNMPDevice(Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionSNMPDeviceDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        RiverConnectionSNMPDeviceDTO dtoz = await Session.GetBL<BradefenDivoBL>().GetSNMPDevice(request.Data);
        return Response<RiverConnectionSNMPDeviceDTO>.AsSuccess(dtoz);
    }

    /// <summary>
    /// List form of the SNMP device lookup.
    /// </summary>
    public async Task<Response<RiverConnectionSNMPDeviceDTO>> BradefenDivoGetSNMPDevices(Request<int> request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionSNMPDeviceDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        List<RiverConnectionSNMPDeviceDTO> deviceDTOs = await Session.GetBL<BradefenDivoBL>().GetSNMPDevices(request.Data);
        return Response<RiverConnectionSNMPDeviceDTO>.AsSuccess(deviceDTOs);
    }

    /// <summary>
    /// Takes a Request with no payload. Only its ticket is read, and the click counters are
    /// returned unfiltered.
    /// </summary>
    public async Task<Response<RiverConnectionClickCounterDTO>> BradefenDivoGetClickCounters(Request request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response<RiverConnectionClickCounterDTO>.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        List<RiverConnectionClickCounterDTO> counterDTOs = await Session.GetBL<BradefenDivoBL>().GetClickCounters();
        return Response<RiverConnectionClickCounterDTO>.AsSuccess(counterDTOs);
    }

    /// <summary>
    /// After the caller's ticket is validated, the customer sync runs as the RMM agent app user
    /// rather than as the caller.
    /// </summary>
    public async Task<Response> SyncBradefenCustomers(Request request)
    {
        bool valid = await Session.GetBL<BradefenDivoBL>().ValidateBradefenTicket(request.Ticket);
        if (!valid)
        {
            return Response.AsFailure(
                "You're not authorized to use this method. It can only be used by the bradefen Web-Service.",
                StatusCode.NoPermission);
        }

        // The ticket has to be assigned before the next line, which resolves the user from it. The
        // assignment writes to LoggedInUserManager and is not undone when this method returns.
        LoggedInUserManager.Ticket = await Session.GetBL<TicketBL>().GetRMMAgentAppUserTicket();
        LoggedInUser user = await GetLoggedInUserByTicket(LoggedInUserManager.Ticket, true);
        Result result = await Session.GetBL<BradefenLegacyCustomerSyncWebServiceBL>().SyncBradefenCustomers(user);
        // FromResult passes the sync's own status through, so a failed sync is not reported as
        // success.
        return Response.FromResult(result);
    }

    /// <summary>
    /// The user is resolved from the request ticket and handed to the BL together with
    /// request.Data.
    /// </summary>
    public async Task<Response<ChiefReportDTO>> GetChiefReportData(Request<int> request)
    {
        LoggedInUser user = await GetLoggedInUserByTicket(request.Ticket, true);

        Result<ChiefReportDTO> result = await Session
            .GetBL<ChiefReportWebserviceBL>()
            .GetChiefReportData(request.Data, user);

        // FromBLResult carries the BL's status into the response, unlike the AsSuccess endpoints
        // in this class.
        return Response<ChiefReportDTO>.FromBLResult(result);
    }

    /// <summary>
    /// The request ticket is not read here. The BL returns a list, which is converted with
    /// FromBLResult.
    /// </summary>
    public async Task<Response<ProtectedItemInformationDTO>> GetProtectedItemInformation(Request<int> request)
    {
        Result<List<ProtectedItemInformationDTO>> result = await Session
            .GetBL<MonCheckDeviceResultWebServiceBL>()
            .GetProtectedItemInformation(request.Data);

        return Response<ProtectedItemInformationDTO>.FromBLResult(result);
    }

    /// <summary>
    /// The Comet account comes straight from CometBackupWebServiceBL. The request's ticket is not
    /// read, and the result is always wrapped as success.
    /// </summary>
    public async Task<Response<CometAccountDTO>> GetCometAccount(Request request)
    {
        CometAccountDTO cometAccount = await Session.GetBL<CometBackupWebServiceBL>().GetCometAccount();
        return Response<CometAccountDTO>.AsSuccess(cometAccount);
    }

    /// <summary>
    /// The filter is forwarded unchanged and the returned credentials are wrapped as success.
    /// </summary>
    public async Task<Response<CometCredentialsDTO>> GetCometServerCredentials(Request<CometCredentialsFilter> request)
    {
        CometCredentialsDTO cometCredentialList = await Session.GetBL<CometBackupWebServiceBL>().GetCometServerCredentials(request.Data);
        return Response<CometCredentialsDTO>.AsSuccess(cometCredentialList);
    }

    /// <summary>
    /// Returns the list of Comet clients matching the filter.
    /// </summary>
    public async Task<Response<CometClientsDTO>> GetCometClients(Request<CometClientsFilter> request)
    {
        List<CometClientsDTO> returnLst = await Session.GetBL<CometBackupWebServiceBL>().GetCometClients(request.Data);
        return Response<CometClientsDTO>.AsSuccess(returnLst);
    }


    /// <summary>
    /// The filter is forwarded as is and the returned credentials are wrapped in AsSuccess.
    /// </summary>
    public async Task<Response<WasabiCredentialsDTO>> GetWasabiCredentials(Request<WasabiCredentialsFilter> request)
    {
        WasabiCredentialsDTO dto = await Session.GetBL<CometBackupWebServiceBL>().GetWasabiCredentials(request.Data);
        return Response<WasabiCredentialsDTO>.AsSuccess(dto);
    }

    /// <summary>
    /// Returns the requested backup installations that match the filter, as a list.
    /// </summary>
    public async Task<Response<RequestedBackupInstallationDTO>> GetRequestedBackupInstallation(Request<RequestedBackupInstallationFilter> request)
    {
        List<RequestedBackupInstallationDTO> returnLst = await Session.GetBL<CometBackupWebServiceBL>().GetRequestedBackupInstallation(request.Data);
        return Response<RequestedBackupInstallationDTO>.AsSuccess(returnLst);
    }

    /// <summary>
    /// Takes no payload and returns per-customer backup statistics as a list.
    /// </summary>
    public async Task<Response<RmmBackupCustomerStatisticDTO>> GetRmmBackupCustomerStatistic(Request request)
    {
        List<RmmBackupCustomerStatisticDTO> returnLst = await Session.GetBL<CometBackupWebServiceBL>().GetRmmBackupCustomerStatistic();
        return Response<RmmBackupCustomerStatisticDTO>.AsSuccess(returnLst);
    }

    /// <summary>
    /// Returns backup device information for the filter as a list.
    /// </summary>
    public async Task<Response<BackupDeviceInformationDTO>> GetBackupDeviceInformation(Request<BackupDeviceInformationFilter> request)
    {
        List<BackupDeviceInformationDTO> returnLst = await Session.GetBL<CometBackupWebServiceBL>().GetBackupDeviceInformation(request.Data);
        return Response<BackupDeviceInformationDTO>.AsSuccess(returnLst);
    }

    /// <summary>
    /// The int returned by the BL is sent back as the success payload.
    /// </summary>
    public async Task<Response<int>> GetOwnAccountI3DFromOffice(Request request)
    {
        int internalId = await Session.GetBL<CometBackupWebServiceBL>().GetOwnAccountI3DFromOffice();
        return Response<int>.AsSuccess(internalId);
    }

    /// <summary>
    /// The parameter is the whole request despite its name. Its Data holds the admin I3D, and BL
    /// failures are passed on through FromBLResult.
    /// </summary>
    public async Task<Response<string>> GetCometAdminOtp(Request<int> adminI3D)
    {
        Result<string> getAdminOtpResult = await Session.GetBL<CometBackupWebServiceBL>().GetCometAdminOtp(adminI3D.Data);
        return Response<string>.FromBLResult(getAdminOtpResult);
    }

    /// <summary>
    /// Likewise, cometClientI3D is the request object and Data is the client id. An OTP failure
    /// from the BL reaches the caller as a failed response.
    /// </summary>
    public async Task<Response<string>> GetCometUserAccountOtp(Request<int> cometClientI3D)
    {
        Result<string> userAccountOtpResult =
            await Session.GetBL<CometBackupWebServiceBL>().GetCometUserAccountOtp(cometClientI3D.Data);
        return Response<string>.FromBLResult(userAccountOtpResult);
    }

    /// <summary>
    /// The BL's bool becomes the payload of a success response. A false result still yields
    /// AsSuccess, so callers must check Data to learn whether the account was created.
    /// </summary>
    public async Task<Response<bool>> CreateCometCompanyAccount(Request<CreateCometAccountRequest> request)
    {
        bool createAccountResult = await Session.GetBL<CometBackupWebServiceBL>().CreateCometCompanyAccount(request.Data);
        return Response<bool>.AsSuccess(createAccountResult);
    }
}
