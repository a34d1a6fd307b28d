/*
 * Adds the asset-management network operations to the partial REST contract. These cover public
 * networks and their IPs, VLANs and their IPs, network devices with their IPs and VLAN
 * assignments, switches with their ports and port assignments to assets and VLANs, and a delete
 * for AD data. Every operation is an HTTP POST marked with [Authenticate], its path equals the
 * method name, and payload types are resolved through KnownTypes.GetKnownTypes. Each get has a
 * delete that takes the same filter type, and every delete returns the non-generic Response.
 * Public networks, their IPs, VLANs, VLAN IPs, network devices and switches also have list-based
 * saves. Network device IPs, device-to-VLAN assignments, switch ports and both kinds of port
 * assignment are only read and deleted here.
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Public networks are read with AssetManagementPublicNetworkFilter, the same filter
    /// DeletePublicNetworksByFilter takes, and are saved as a list through
    /// SaveOrUpdatePublicNetworks.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPublicNetworksByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPublicNetworkDTO>> GetPublicNetworksByFilter(Request<AssetManagementPublicNetworkFilter> request);

    /// <summary>
    /// Takes a list and replies typed by the element DTO, like every save in this part. An empty
    /// list is a valid body as far as the contract is concerned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePublicNetworks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPublicNetworkDTO>> SaveOrUpdatePublicNetworks(Request<List<AssetManagementPublicNetworkDTO>> request);

    /// <summary>
    /// Replies with the non-generic Response, so the contract declares no typed payload describing
    /// the result of the delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePublicNetworksByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeletePublicNetworksByFilter(Request<AssetManagementPublicNetworkFilter> request);

    /// <summary>
    /// Public network IPs have their own filter and DTO types, so they are read, saved and deleted
    /// separately from public networks.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPublicNetworkIpsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPublicNetworkIPDTO>> GetPublicNetworkIpsByFilter(Request<AssetManagementPublicNetworkIPFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdatePublicNetworkIps")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementPublicNetworkIPDTO>> SaveOrUpdatePublicNetworkIps(Request<List<AssetManagementPublicNetworkIPDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePublicNetworkIpsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeletePublicNetworkIpsByFilter(Request<AssetManagementPublicNetworkIPFilter> request);

    /// <summary>
    /// VLANs and VLAN IPs repeat the get, save and delete trio used for public networks and their
    /// IPs, each on its own filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetVLansByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVLanDTO>> GetVLansByFilter(Request<AssetManagementVLanFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateVLans")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVLanDTO>> SaveOrUpdateVLans(Request<List<AssetManagementVLanDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteVLansByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteVLansByFilter(Request<AssetManagementVLanFilter> request);

    /// <summary>
    /// VLAN IPs take AssetManagementVLanIPFilter for this read and for DeleteVLanIpsByFilter, and
    /// are saved as a list through SaveOrUpdateVLanIps.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetVLanIpsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVLanIPDTO>> GetVLanIpsByFilter(Request<AssetManagementVLanIPFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateVLanIps")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVLanIPDTO>> SaveOrUpdateVLanIps(Request<List<AssetManagementVLanIPDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteVLanIpsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteVLanIpsByFilter(Request<AssetManagementVLanIPFilter> request);

    /// <summary>
    /// Network devices have a list-based save, while their IPs and VLAN assignments below have only
    /// get and delete operations in this part.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkDevicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkDeviceDTO>> GetNetworkDevicesByFilter(Request<AssetManagementNetworkDeviceFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateNetworkDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkDeviceDTO>> SaveOrUpdateNetworkDevices(Request<List<AssetManagementNetworkDeviceDTO>> request);

    /// <summary>
    /// Takes the same filter type as GetNetworkDevicesByFilter, so a client can build one filter
    /// object and send it to either path.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNetworkDevicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteNetworkDevicesByFilter(Request<AssetManagementNetworkDeviceFilter> request);

    /// <summary>
    /// Network device IPs share AssetManagementNetworkDeviceIpFilter between this read and
    /// DeleteNetworkDeviceIPsByFilter. No save operation is declared for them in this part.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkDeviceIPsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkDeviceIpDTO>> GetNetworkDeviceIPsByFilter(Request<AssetManagementNetworkDeviceIpFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNetworkDeviceIPsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteNetworkDeviceIPsByFilter(Request<AssetManagementNetworkDeviceIpFilter> request);

    /// <summary>
    /// Assignments between network devices and VLANs are read and deleted through a single filter
    /// type, AssetManagementNetworkDeviceToVLanAssignmentFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkDeviceToVLanAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkDeviceToVLanAssignmentDTO>> GetNetworkDeviceToVLanAssignmentsByFilter(Request<AssetManagementNetworkDeviceToVLanAssignmentFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNetworkDeviceToVLanAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteNetworkDeviceToVLanAssignmentsByFilter(Request<AssetManagementNetworkDeviceToVLanAssignmentFilter> request);

    /// <summary>
    /// Switches follow the same pattern as network devices: a read, a list-based save and a delete,
    /// all on AssetManagementSwitchFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSwitchesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSwitchDTO>> GetSwitchesByFilter(Request<AssetManagementSwitchFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateSwitches")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSwitchDTO>> SaveOrUpdateSwitches(Request<List<AssetManagementSwitchDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteSwitchesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteSwitchesByFilter(Request<AssetManagementSwitchFilter> request);

    /// <summary>
    /// Switch ports and both kinds of port assignment below are exposed only as read and delete
    /// pairs, and each pair shares one filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSwitchPortsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSwitchPortDTO>> GetSwitchPortsByFilter(Request<AssetManagementSwitchPortFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteSwitchPortsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteSwitchPortsByFilter(Request<AssetManagementSwitchPortFilter> request);

    /// <summary>
    /// Port-to-asset assignments use AssetManagementSwitchPortToAssetAssignmentFilter for both this
    /// read and its delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSwitchPortToAssetAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSwitchPortToAssetAssignmentDTO>> GetSwitchPortToAssetAssignmentsByFilter(Request<AssetManagementSwitchPortToAssetAssignmentFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteSwitchPortToAssetAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteSwitchPortToAssetAssignmentsByFilter(Request<AssetManagementSwitchPortToAssetAssignmentFilter> request);

    /// <summary>
    /// Port-to-VLAN assignments pair this read with DeleteSwitchPortToVlanAssignmentsByFilter on
    /// AssetManagementSwitchPortToVlanAssignmentFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSwitchPortToVlanAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSwitchPortToVlanAssignmentDTO>> GetSwitchPortToVlanAssignmentsByFilter(Request<AssetManagementSwitchPortToVlanAssignmentFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteSwitchPortToVlanAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteSwitchPortToVlanAssignmentsByFilter(Request<AssetManagementSwitchPortToVlanAssignmentFilter> request);

    /// <summary>
    /// The only operation in this part on AD data, and the only delete here without a matching get.
    /// It takes AssetManagementAdFilter and replies with the non-generic Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementAdDataByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementAdDataByFilter(Request<AssetManagementAdFilter> request);
}
