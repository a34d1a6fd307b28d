/*
 * Declares the contract part for special devices at customer sites and related features. These
 * include device listing and updates, forced agent deployment, device and SNMP configurations,
 * site credentials, agent deployment rules and their logs, third-party imports with a validation
 * step, and SupRemo information and settings. Every operation is an authenticated POST whose body
 * is one Request envelope. Most feature groups follow a read-by-filter, save-or-update and delete
 * pattern, with the delete taking either the read's filter or a single int. Each UriTemplate path
 * must stay unique across all parts of the partial interface, because WCF rejects two POST
 * operations on the same template.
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Devices are read by CustomerSiteSpecialDeviceFilter, and updates use
    /// UpdateCustomerSiteSpecialDeviceRequest. Both return the same device DTO type, and there is
    /// no delete operation for devices here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerSiteSpecialDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerSiteSpecialDeviceDTO>> GetCustomerSiteSpecialDevices(Request<CustomerSiteSpecialDeviceFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateCustomerSiteSpecialDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerSiteSpecialDeviceDTO>> UpdateCustomerSiteSpecialDevice(Request<UpdateCustomerSiteSpecialDeviceRequest> request);

    /// <summary>
    /// Forcing deployment takes its own request type and returns the untyped Response, so the
    /// contract declares no result data for it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ForceCustomerSiteSpecialDeviceAgentDeployment")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ForceCustomerSiteSpecialDeviceAgentDeployment(Request<ForceCustomerSiteSpecialDeviceAgentDeploymentRequest> request);

    /// <summary>
    /// The filter is named through Interfaces.DocuBoard.Device, which C# resolves against the
    /// enclosing Bradefen namespace. The parameter therefore binds to that exact type even if
    /// another imported namespace declares a type with the same simple name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerSiteSpecialDeviceConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerSiteSpecialDeviceConfigurationDTO>> GetCustomerSiteSpecialDeviceConfigurations(Request<Interfaces.DocuBoard.Device.CustomerSiteSpecialDeviceConfigurationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCustomerSiteSpecialDeviceConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerSiteSpecialDeviceConfigurationDTO>> SaveOrUpdateCustomerSiteSpecialDeviceConfigurations(Request<List<CustomerSiteSpecialDeviceConfigurationDTO>> request);

    /// <summary>
    /// The delete uses the same qualified filter as the read, so the selection that lists
    /// configurations also chooses which ones are deleted. It declares Response&lt;int&gt; rather
    /// than the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteCustomerSiteSpecialDeviceConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteCustomerSiteSpecialDeviceConfigurations(Request<Interfaces.DocuBoard.Device.CustomerSiteSpecialDeviceConfigurationFilter> request);

    /// <summary>
    /// SNMP configurations follow the filter read, list save and filter delete pattern. Their
    /// delete returns the untyped Response, unlike the Response&lt;int&gt; of the configuration
    /// delete above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerSiteSpecialDeviceSNMPConfigurationsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> GetCustomerSiteSpecialDeviceSNMPConfigurationsByFilter(Request<CustomerSiteSpecialDeviceSNMPConfigurationsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCustomerSiteSpecialDeviceSNMPConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> SaveOrUpdateCustomerSiteSpecialDeviceSNMPConfigurations(Request<List<CustomerSiteSpecialDeviceSNMPConfigurationsDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteCustomerSiteSpecialDeviceSNMPConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteCustomerSiteSpecialDeviceSNMPConfigurations(Request<CustomerSiteSpecialDeviceSNMPConfigurationsFilter> request);

    /// <summary>
    /// Site credentials are read by filter but deleted by a single Request&lt;int&gt;. A caller
    /// therefore cannot delete with the same filter it reads with.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementCustomerSiteCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomerSiteCredentialDTO>> GetAssetManagementCustomerSiteCredentials(Request<AssetManagementCustomerSiteCredentialFilter> request);

    /// <summary>
    /// The credential save takes one DTO, not a list, and returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementCustomerSiteCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomerSiteCredentialDTO>> SaveAssetManagementCustomerSiteCredentials(Request<AssetManagementCustomerSiteCredentialDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementCustomerSiteCredentials")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementCustomerSiteCredentials(Request<int> request);

    /// <summary>
    /// Deployment rules mirror the credential shape: a filter read, a single-DTO save and a delete
    /// by one int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetZenvirixAgentDeploymentRules")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixAgentDeploymentRuleDTO>> GetZenvirixAgentDeploymentRules(Request<ZenvirixAgentDeploymentRuleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveZenvirixAgentDeploymentRule")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixAgentDeploymentRuleDTO>> SaveZenvirixAgentDeploymentRule(Request<ZenvirixAgentDeploymentRuleDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteZenvirixAgentDeploymentRule")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteZenvirixAgentDeploymentRule(Request<int> request);

    /// <summary>
    /// Rule logs offer only a read and a create. The create takes a dedicated request type and
    /// returns the same log DTO type as the read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetZenvirixAgentDeploymentRuleLogs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixAgentDeploymentRuleLogDTO>> GetZenvirixAgentDeploymentRuleLogs(Request<ZenvirixAgentDeploymentRuleLogFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateZenvirixAgentDeploymentRuleLog")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ZenvirixAgentDeploymentRuleLogDTO>> CreateZenvirixAgentDeploymentRuleLog(Request<CreateZenvirixAgentDeploymentRuleLogRequest> request);

    /// <summary>
    /// Third-party imports add a validation call alongside the read and save. That operation takes
    /// a list of AssetManagementValidationThirdPartyImportRequest and returns the same type, not a
    /// DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementThirdPartyImportsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementThirdPartyImportDTO>> GetAssetManagementThirdPartyImportsByFilter(Request<AssetManagementThirdPartyImportFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ValidateAssetManagementThirdPartyImports")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementValidationThirdPartyImportRequest>> ValidateAssetManagementThirdPartyImports(Request<List<AssetManagementValidationThirdPartyImportRequest>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementThirdPartyImports")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementThirdPartyImportDTO>> SaveOrUpdateAssetManagementThirdPartyImports(Request<List<AssetManagementThirdPartyImportDTO>> request);

    /// <summary>
    /// The delete uses the same filter as the import read and declares Response&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementThirdPartyImportsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAssetManagementThirdPartyImportsByFilter(Request<AssetManagementThirdPartyImportFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSupRemoInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SupRemoInformationDTO>> GetSupRemoInformation(Request<SupRemoInformationFilter> filter);

    /// <summary>
    /// Returns a plain string payload for the integer carried in Request&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSupRemoRiverSuiteProtocolLink")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetSupRemoRiverSuiteProtocolLink(Request<int> deviceI3D);

    /// <summary>
    /// The information save takes SaveSupRemoInformationRequest but returns SupRemoInformationDTO,
    /// so its input and result types differ.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateSupRemoInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SupRemoInformationDTO>> SaveOrUpdateSupRemoInformation(Request<SaveSupRemoInformationRequest> information);

    /// <summary>
    /// The delete takes the same SupRemoInformationFilter as the information read and returns the
    /// untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteSupRemoInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteSupRemoInformation(Request<SupRemoInformationFilter> filter);

    /// <summary>
    /// Settings follow the same filter read, single-DTO save and filter delete pattern. The delete
    /// takes the same SupRemoSettingsFilter as the read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSupRemoSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SupRemoSettingsDTO>> GetSupRemoSettings(Request<SupRemoSettingsFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateSupRemoSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SupRemoSettingsDTO>> SaveOrUpdateSupRemoSettings(Request<SupRemoSettingsDTO> information);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteSupRemoSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteSupRemoSettings(Request<SupRemoSettingsFilter> filter);
}
