using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Comet;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Comet;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.TaskManagementInterface;

namespace Bradefen.Host.Services;

//External services Comet
public partial class BradefenRestService
{
    /// <summary>
    /// Reconnects backup devices to their existing backup accounts.
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> ReconnectRmmBackupDeviceToRmmBackupAccount(Request<List<int>> deviceI3Ds)
    {
        // The status comes from the BL result through FromResult, so a failure reported by the BL
        // reaches the caller. The SaveOrUpdate calls below instead always build a success
        // response.
        return Response.FromResult(await Session.GetBL<CometBackupWebServiceBL>().ReconnectRmmBackupDeviceToRmmBackupAccount(deviceI3Ds.Data));
    }
    
    public async Task<Response<CometAccountDTO>> SaveOrUpdateCometAccount(Request<CometAccountDTO> request)
    {
        // AsSuccess wraps whatever the BL returns. No status is checked here, so only an exception
        // from the BL keeps this from reporting success.
        return Response<CometAccountDTO>.AsSuccess(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateCometAccount(request.Data));
    }
    
    public async Task<Response<CometCredentialsDTO>> SaveOrUpdateCometServerCredentials(Request<CometCredentialsDTO> request)
    {
        return Response<CometCredentialsDTO>.AsSuccess(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateCometServerCredentials(request.Data));
    }
    
    public async Task<Response<CometClientsDTO>> SaveOrUpdateCometClients(Request<List<CometClientsDTO>> request)
    {
        // The request carries a list of clients, but the response element type is a single
        // CometClientsDTO. It holds whatever the BL returns for the whole list.
        return Response<CometClientsDTO>.AsSuccess(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateCometClients(request.Data));
    }
    
    public async Task<Response<WasabiCredentialsDTO>> SaveOrUpdateWasabiCredentials(Request<WasabiCredentialsDTO> request)
    {
        return Response<WasabiCredentialsDTO>.AsSuccess(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateWasabiCredentials(request.Data));
    }
    
    public async Task<Response<RequestedBackupInstallationDTO>> SaveOrUpdateRequestedBackupInstallation(
        Request<List<RequestedBackupInstallationDTO>> request)
    {
        return Response<RequestedBackupInstallationDTO>.AsSuccess(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateRequestedBackupInstallation(request.Data));
    }

    public async Task<Response<BackupDeviceInformationDTO>> SaveOrUpdateBackupDeviceInformation(Request<BackupDeviceInformationDTO> request)
    {
        return Response<BackupDeviceInformationDTO>.AsSuccess(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateBackupDeviceInformation(request.Data));
    }
    
    /// <summary>
    /// Add/Update the Comet admin secret key.
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> SaveOrUpdateCometAdminSecretKey(Request<CometBackupSecretKeysDTO> secretKeyInformation)
    {
        // FromResult keeps the BL status, so a rejected secret key is reported as a failure and
        // not wrapped as success.
        return Response.FromResult(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateCometAdminSecretKey(secretKeyInformation.Data));
    }
    
    /// <summary>
    /// Add/Update the Comet secret key of a backup user account.
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> SaveOrUpdateCometBackupUserAccountSecretKey(Request<CometBackupUserAccountSecretKeyDTO> secretKeyInformation)
    {
        // As with the admin key, the BL result decides the response status.
        return Response.FromResult(await Session.GetBL<CometBackupWebServiceBL>().SaveOrUpdateCometBackupUserAccountSecretKey(secretKeyInformation.Data));
    }
    
    /// <summary>
    /// Delete a requested backup installation.
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> DeleteRequestedBackupInstallation(Request<RequestedBackupInstallationDTO> request)
    {
        return Response.FromResult(await Session.GetBL<CometBackupWebServiceBL>().DeleteRequestedBackupInstallation(request.Data));
    }
    
    /// <summary>
    /// Delets a backup device information. 
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> DeleteBackupDeviceInformation(Request<BackupDeviceInformationDTO> request)
    {
        return Response.FromResult(await Session.GetBL<CometBackupWebServiceBL>().DeleteBackupDeviceInformation(request.Data));
    }

    public async Task<Response<TaskManagementSettings>> GetTaskManagementSettings(Request request)
    {
        // This is served by the application settings BL, not the Comet BL. The request only
        // carries the ticket, and nothing from it is passed on.
        return Response<TaskManagementSettings>.AsSuccess(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups.AppSettingsGroupWebServiceBL>().GetTaskManagementSettings());
    }
}
