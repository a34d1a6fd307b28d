/*
 * Exposes REST operations for special devices at customer sites and their configurations and SNMP
 * configurations, asset-management site credentials and third-party imports, ZenvirixAgent
 * deployment rules and their logs, and SupRemo information and settings. Each method gets the
 * matching business-logic object from Session.GetBL, forwards the request's Data (or fields
 * unpacked from it) to one awaited call, and wraps the result in Response.AsSuccess, or returns a
 * bare Response.AsSuccess. Some methods first resolve the calling user from the request's Ticket
 * through GetLoggedInUserByTicket and pass that user on, while the others forward Data alone. No
 * method catches exceptions, so a failed lookup or business call propagates instead of producing a
 * response.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.ZenvirixAgent;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using Bradefen.BusinessLogic.WebServices.SupRemo;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using Bradefen.Interfaces.ZenvirixAgent;
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.SupRemo;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using NLog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Methods - Customer Site Special Device

        /// <summary>
        /// Hands the filter and the user resolved from request.Ticket to GetSpecialDevices. The
        /// ticket lookup is awaited as an argument, so it finishes before the business call starts.
        /// The result goes into AsSuccess unchanged.
        /// </summary>
        public async Task<Response<CustomerSiteSpecialDeviceDTO>> GetCustomerSiteSpecialDevices(Request<CustomerSiteSpecialDeviceFilter> request)
        {
            var bl = Session.GetBL<CustomerSiteSpecialDeviceWebServiceBL>();
            var filter = request.Data;

            // Every ticket lookup in this file passes true as the second argument, so a change to
            // that flag should be made the same way in each of them.
            var returnValue = await bl.GetSpecialDevices(filter, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<CustomerSiteSpecialDeviceDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Unpacks customer, site, device and role from request.Data and passes them by position. A
        /// null Data throws NullReferenceException before the business layer is reached, and no
        /// user is resolved from the ticket here.
        /// </summary>
        public async Task<Response<CustomerSiteSpecialDeviceDTO>> UpdateCustomerSiteSpecialDevice(Request<UpdateCustomerSiteSpecialDeviceRequest> request)
        {
            var bl = Session.GetBL<CustomerSiteSpecialDeviceWebServiceBL>();

            var updatedCustomerSiteSpecialDevice = await bl.UpdateSpecialDevice(request.Data.CustomerI3D, request.Data.CustomerSiteI3D, request.Data.DeviceI3D, request.Data.Role);

            return Response<CustomerSiteSpecialDeviceDTO>.AsSuccess(updatedCustomerSiteSpecialDevice);
        }

        /// <summary>
        /// Starts a deployment for the one site identified by CustomerI3D and CustomerSiteI3D. The
        /// response carries no payload, so callers learn only that the awaited call finished
        /// without throwing.
        /// </summary>
        public async Task<Response> ForceCustomerSiteSpecialDeviceAgentDeployment(Request<ForceCustomerSiteSpecialDeviceAgentDeploymentRequest> request)
        {
            var bl = Session.GetBL<CustomerSiteSpecialDeviceWebServiceBL>();

            await bl.ForceCustomerSiteSpecialDeviceAgentDeployment(request.Data.CustomerI3D, request.Data.CustomerSiteI3D);

            return Response.AsSuccess();
        }

        #endregion

        #region Methods - Customer Site Special Device Configuration

        /// <summary>
        /// Has the same shape as GetCustomerSiteSpecialDevices: the filter and the ticket-resolved
        /// user go to the configuration business object.
        /// </summary>
        public async Task<Response<CustomerSiteSpecialDeviceConfigurationDTO>> GetCustomerSiteSpecialDeviceConfigurations(Request<Interfaces.DocuBoard.Device.CustomerSiteSpecialDeviceConfigurationFilter> request)
        {
            var bl = Session.GetBL<CustomerSiteSpecialDeviceConfigurationWebServiceBL>();
            var filter = request.Data;

            var returnValue = await bl.GetCustomerSiteSpecialDeviceConfigurations(filter, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<CustomerSiteSpecialDeviceConfigurationDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Forwards the whole list in one call with no ticket lookup. Whether each item is inserted
        /// or updated is decided inside SaveOrUpdateCustomerSiteSpecialDeviceConfigurations.
        /// </summary>
        public async Task<Response<CustomerSiteSpecialDeviceConfigurationDTO>> SaveOrUpdateCustomerSiteSpecialDeviceConfigurations(Request<List<CustomerSiteSpecialDeviceConfigurationDTO>> request)
        {
            var returnValue = await Session.GetBL<CustomerSiteSpecialDeviceConfigurationWebServiceBL>().SaveOrUpdateCustomerSiteSpecialDeviceConfigurations(request.Data);

            return Response<CustomerSiteSpecialDeviceConfigurationDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Deletes by filter rather than by a single id, and returns the business layer's integer
        /// result unchanged in a Response&lt;int&gt;.
        /// </summary>
        public async Task<Response<int>> DeleteCustomerSiteSpecialDeviceConfigurations(Request<Interfaces.DocuBoard.Device.CustomerSiteSpecialDeviceConfigurationFilter> request)
        {
            var bl = Session.GetBL<CustomerSiteSpecialDeviceConfigurationWebServiceBL>();
            var filter = request.Data;

            var returnValue = await bl.DeleteCustomerSiteSpecialDeviceConfigurations(filter, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<int>.AsSuccess(returnValue);
        }

        #endregion

        #region Methods - Customer Site Special Device SNMP Config

        /// <summary>
        /// Unlike the methods above, the user is resolved into a local first, so the ticket lookup
        /// runs before Session.GetBL is asked for the SNMP business object.
        /// </summary>
        public async Task<Response<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> GetCustomerSiteSpecialDeviceSNMPConfigurationsByFilter(Request<CustomerSiteSpecialDeviceSNMPConfigurationsFilter> request)
        {
            var user = await GetLoggedInUserByTicket(request.Ticket, true);

            var returnValue = await Session.GetBL<CustomerSiteSpecialDeviceSNMPConfigurationsWebServiceBL>().GetCustomerSiteSpecialDeviceSNMPConfigurationsByFilter(request.Data, user);

            return Response<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// The list is saved without a user, matching the configuration save above rather than the
        /// SNMP get and delete around it.
        /// </summary>
        public async Task<Response<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> SaveOrUpdateCustomerSiteSpecialDeviceSNMPConfigurations(Request<List<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> request)
        {
            var returnValue = await Session.GetBL<CustomerSiteSpecialDeviceSNMPConfigurationsWebServiceBL>().SaveOrUpdateCustomerSiteSpecialDeviceSNMPConfigurations(request.Data);

            return Response<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Resolves the user before deleting by filter. Nothing from the business call is returned
        /// to the caller, only an empty success response.
        /// </summary>
        public async Task<Response> DeleteCustomerSiteSpecialDeviceSNMPConfigurations(Request<CustomerSiteSpecialDeviceSNMPConfigurationsFilter> request)
        {
            var user = await GetLoggedInUserByTicket(request.Ticket, true);

            await Session.GetBL<CustomerSiteSpecialDeviceSNMPConfigurationsWebServiceBL>().DeleteCustomerSiteSpecialDeviceSNMPConfigurations(request.Data, user);

            return Response.AsSuccess();
        }

        #endregion

        #region Methods - Asset Management Customer Site Credentials

        /// <summary>
        /// Reads credentials matching the filter, on behalf of the user resolved from the ticket.
        /// </summary>
        public async Task<Response<AssetManagementCustomerSiteCredentialDTO>> GetAssetManagementCustomerSiteCredentials(Request<AssetManagementCustomerSiteCredentialFilter> request)
        {
            var bl = Session.GetBL< AssetManagementCustomerSiteCredentialWebServiceBL>();
            var filter = request.Data;

            var returnValue = await bl.GetCredentials(filter, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<AssetManagementCustomerSiteCredentialDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Passes the credential DTO from request.Data together with the ticket-resolved user, and
        /// returns whatever SaveCredentials hands back.
        /// </summary>
        public async Task<Response<AssetManagementCustomerSiteCredentialDTO>> SaveAssetManagementCustomerSiteCredentials(Request<AssetManagementCustomerSiteCredentialDTO> request)
        {
            var bl = Session.GetBL < AssetManagementCustomerSiteCredentialWebServiceBL>();
            var credentials = request.Data;

            var returnValue = await bl.SaveCredentials(credentials, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<AssetManagementCustomerSiteCredentialDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Deletes by the integer in request.Data alone, with no ticket lookup before the delete.
        /// </summary>
        public async Task<Response> DeleteAssetManagementCustomerSiteCredentials(Request<int> request)
        {
            await Session.GetBL< AssetManagementCustomerSiteCredentialWebServiceBL>().DeleteCredentials(request.Data);

            return Response.AsSuccess();
        }

        #endregion

        #region Methods - ZenvirixAgent Deployment Rule

        /// <summary>
        /// Rules are read through GetRules with the filter and the ticket-resolved user, in one
        /// expression.
        /// </summary>
        public async Task<Response<ZenvirixAgentDeploymentRuleDTO>> GetZenvirixAgentDeploymentRules(Request<ZenvirixAgentDeploymentRuleFilter> request)
        {
            var returnValue = await Session.GetBL<ZenvirixAgentDeploymentRuleWebServiceBL>().GetRules(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<ZenvirixAgentDeploymentRuleDTO>.AsSuccess(returnValue);
        }

        public async Task<Response<ZenvirixAgentDeploymentRuleDTO>> SaveZenvirixAgentDeploymentRule(Request<ZenvirixAgentDeploymentRuleDTO> request)
        {
            var returnValue = await Session.GetBL<ZenvirixAgentDeploymentRuleWebServiceBL>().SaveRule(request.Data, await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<ZenvirixAgentDeploymentRuleDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Takes a bare integer id from request.Data and, like
        /// DeleteAssetManagementCustomerSiteCredentials, does not resolve a user.
        /// </summary>
        public async Task<Response> DeleteZenvirixAgentDeploymentRule(Request<int> request)
        {
            await Session.GetBL<ZenvirixAgentDeploymentRuleWebServiceBL>().DeleteRule(request.Data);

            return Response.AsSuccess();
        }

        #endregion

        #region Methods - ZenvirixAgent Deployment Rule Log

        /// <summary>
        /// Rule logs come from the same ZenvirixAgentDeploymentRuleWebServiceBL as the rules, but
        /// only the filter is passed.
        /// </summary>
        public async Task<Response<ZenvirixAgentDeploymentRuleLogDTO>> GetZenvirixAgentDeploymentRuleLogs(Request<ZenvirixAgentDeploymentRuleLogFilter> request)
        {
            var returnValue = await Session.GetBL<ZenvirixAgentDeploymentRuleWebServiceBL>().GetRuleLogs(request.Data);

            return Response<ZenvirixAgentDeploymentRuleLogDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Passes the rule id, device id, message and timestamp from request.Data, plus the user.
        /// Arguments are evaluated left to right, so Data is read before the ticket lookup is
        /// awaited, and a null Data throws before any lookup.
        /// </summary>
        public async Task<Response<ZenvirixAgentDeploymentRuleLogDTO>> CreateZenvirixAgentDeploymentRuleLog(Request<CreateZenvirixAgentDeploymentRuleLogRequest> request)
        {
            var returnValue = await Session.GetBL<ZenvirixAgentDeploymentRuleWebServiceBL>().CreateRuleLog(
                    request.Data.ZenvirixAgentDeploymentRuleI3D,
                    request.Data.DeviceI3D,
                    request.Data.Message,
                    request.Data.TimeStamp,
                    await GetLoggedInUserByTicket(request.Ticket, true));

            return Response<ZenvirixAgentDeploymentRuleLogDTO>.AsSuccess(returnValue);
        }

        #endregion

        #region Methods - Asset Management Third Party Import

        /// <summary>
        /// All four third-party import methods forward request.Data alone, and none of them
        /// resolves a user from the ticket.
        /// </summary>
        public async Task<Response<AssetManagementThirdPartyImportDTO>> GetAssetManagementThirdPartyImportsByFilter(Request<AssetManagementThirdPartyImportFilter> request)
        {
            var returnValue = await Session.GetBL< AssetManagementThirdPartyImportWebServiceBL>().GetAssetManagementThirdPartyImportsByFilter(request.Data);

            return Response<AssetManagementThirdPartyImportDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Takes a list of validation requests, and the response is typed with that same request
        /// type, so results come back in that shape rather than as import DTOs.
        /// </summary>
        public async Task<Response<AssetManagementValidationThirdPartyImportRequest>> ValidateAssetManagementThirdPartyImports(Request<List<AssetManagementValidationThirdPartyImportRequest>> request)
        {
            var returnValue = await Session.GetBL< AssetManagementThirdPartyImportWebServiceBL>().ValidateAssetManagementThirdPartyImports(request.Data);

            return Response<AssetManagementValidationThirdPartyImportRequest>.AsSuccess(returnValue);
        }

        /// <summary>
        /// The whole list is handed over in one call, and the returned value becomes the payload
        /// unchanged.
        /// </summary>
        public async Task<Response<AssetManagementThirdPartyImportDTO>> SaveOrUpdateAssetManagementThirdPartyImports(Request<List<AssetManagementThirdPartyImportDTO>> request)
        {
            var returnValue = await Session.GetBL< AssetManagementThirdPartyImportWebServiceBL>().SaveOrUpdateAssetManagementThirdPartyImports(request.Data);

            return Response<AssetManagementThirdPartyImportDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Uses the same filter type as GetAssetManagementThirdPartyImportsByFilter, and returns
        /// the business layer's integer result.
        /// </summary>
        public async Task<Response<int>> DeleteAssetManagementThirdPartyImportsByFilter(Request<AssetManagementThirdPartyImportFilter> request)
        {
            var returnValue = await Session.GetBL< AssetManagementThirdPartyImportWebServiceBL>().DeleteAssetManagementThirdPartyImportsByFilter(request.Data);

            return Response<int>.AsSuccess(returnValue);
        }

        #endregion

        #region Methods - SupRemo

        /// <summary>
        /// Here the parameter named filter is the whole Request: its Ticket identifies the user and
        /// its Data is the SupRemoInformationFilter. This is the only SupRemo method that resolves
        /// a user.
        /// </summary>
        public async Task<Response<SupRemoInformationDTO>> GetSupRemoInformation(Request<SupRemoInformationFilter> filter)
        {
            var user = await GetLoggedInUserByTicket(filter.Ticket, true);

            var supRemoInformations = await Session.GetBL<SupRemoInformationWebServiceBL>().GetSupRemoInformation(filter.Data, user);

            return Response<SupRemoInformationDTO>.AsSuccess(supRemoInformations);
        }

        /// <summary>
        /// The parameter deviceI3D is the request wrapper, and the integer passed on is its Data.
        /// The link string comes back unchanged as the payload.
        /// </summary>
        public async Task<Response<string>> GetSupRemoRiverSuiteProtocolLink(Request<int> deviceI3D)
        {
            var link = await Session.GetBL<SupRemoInformationWebServiceBL>().GetSupRemoRiverSuiteProtocolLink(deviceI3D.Data);

            return Response<string>.AsSuccess(link);
        }

        /// <summary>
        /// SupRemoInformation and UpdateRequestType are unpacked from the request and passed
        /// separately. The meaning of UpdateRequestType is defined in the business layer.
        /// </summary>
        public async Task<Response<SupRemoInformationDTO>> SaveOrUpdateSupRemoInformation(Request<SaveSupRemoInformationRequest> information)
        {
            var supRemoInformation = await Session.GetBL<SupRemoInformationWebServiceBL>().SaveOrUpdateSupRemoInformation(information.Data.SupRemoInformation, information.Data.UpdateRequestType);

            return Response<SupRemoInformationDTO>.AsSuccess(supRemoInformation);
        }

        /// <summary>
        /// Deletes information matching the filter's Data, with no user lookup, and returns a
        /// payload-free success.
        /// </summary>
        public async Task<Response> DeleteSupRemoInformation(Request<SupRemoInformationFilter> filter)
        {
            await Session.GetBL<SupRemoInformationWebServiceBL>().DeleteSupRemoInformation(filter.Data);

            return Response.AsSuccess();
        }

        /// <summary>
        /// Settings go through SupRemoSettingsWebServiceBL, a separate business object from the one
        /// used for SupRemo information.
        /// </summary>
        public async Task<Response<SupRemoSettingsDTO>> GetSupRemoSettings(Request<SupRemoSettingsFilter> filter)
        {
            var supRemoSettings = await Session.GetBL<SupRemoSettingsWebServiceBL>().GetSupRemoSettings(filter.Data);

            return Response<SupRemoSettingsDTO>.AsSuccess(supRemoSettings);
        }

        /// <summary>
        /// The settings DTO is passed as it arrives, and the saved result returned by the business
        /// layer becomes the payload.
        /// </summary>
        public async Task<Response<SupRemoSettingsDTO>> SaveOrUpdateSupRemoSettings(Request<SupRemoSettingsDTO> information)
        {
            var supRemoSetting = await Session.GetBL<SupRemoSettingsWebServiceBL>().SaveOrUpdateSupRemoSettings(information.Data);

            return Response<SupRemoSettingsDTO>.AsSuccess(supRemoSetting);
        }

        /// <summary>
        /// Deletes settings matching the filter and returns a success that carries no payload.
        /// </summary>
        public async Task<Response> DeleteSupRemoSettings(Request<SupRemoSettingsFilter> filter)
        {
            await Session.GetBL<SupRemoSettingsWebServiceBL>().DeleteSupRemoSettings(filter.Data);

            return Response.AsSuccess();
        }

        #endregion
    }
}
