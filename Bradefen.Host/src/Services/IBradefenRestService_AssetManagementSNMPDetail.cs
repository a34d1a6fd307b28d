/*
 * Declares the SNMP detail routes. Reads can return everything, one customer's details by integer
 * key, or details matched by a request object. There are routes for saving a detail, for setting
 * its custom device type or name, for listing custom device types as strings, and for deleting a
 * detail by id. Every operation is an authenticated POST named after its method that returns a
 * Task and resolves extra types through KnownTypes.GetKnownTypes. The OID class and WMI routes in
 * other files key their records by the SNMP detail id that these operations manage.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.RestRequests;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The payload-free Request means this read is not narrowed by anything in the body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSNMPDetails")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetails(Request request);

    /// <summary>
    /// Unlike the other reads, this one returns a Response typed with string rather than a DTO, so
    /// callers receive the custom device type values as text.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetAllSnmpDetailCustomDeviceTypes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> AssetManagementGetAllSnmpDetailCustomDeviceTypes(Request request);

    /// <summary>
    /// A single integer selects the customer, which makes this the plain-key form of the customer
    /// read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSNMPDetailByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetailByCustomer(Request<int> request);

    /// <summary>
    /// A GetAllAssetManagementSNMPDetailByCustomerRequest object is taken instead of an integer, so
    /// several criteria can travel in one payload even though the result type matches the customer
    /// read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSNMPDetailByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPDetailDTO>> GetAllAssetManagementSNMPDetailByFilter(Request<GetAllAssetManagementSNMPDetailByCustomerRequest> request);

    /// <summary>
    /// Saves one SNMP detail DTO per call and returns a Response typed with it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementSNMPDetail")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPDetailDTO>> SaveAssetManagementSNMPDetail(Request<AssetManagementSNMPDetailDTO> request);

    /// <summary>
    /// Takes a SetSNMPDetailCustomDeviceTypeRequest and returns a Response typed with the SNMP
    /// detail DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSetSNMPDetailCustomDeviceType")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPDetailDTO>> AssetManagementSetSNMPDetailCustomDeviceType(Request<SetSNMPDetailCustomDeviceTypeRequest> request);

    /// <summary>
    /// This route uses the same request type as the custom device type setter, so both calls share
    /// one payload shape and one reply type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSetSNMPDetailCustomDeviceName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPDetailDTO>> AssetManagementSetSNMPDetailCustomDeviceName(Request<SetSNMPDetailCustomDeviceTypeRequest> request);

    /// <summary>
    /// Deletes one SNMP detail by integer id. The untyped Response returns no data.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementSNMPDetailById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementSNMPDetailById(Request<int> request);
}
