/*
 * Declares the SNMP OID class routes: read all, read by an SNMP detail id, save one, save a list,
 * and delete every class under one detail id. The reply types vary: the single save is typed with
 * the OID class DTO, the list save is untyped, and the delete returns a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The payload-free Request means this read has no body selector.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSNMPOidClasses")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPOidClassDTO>> GetAllAssetManagementSNMPOidClasses(Request request);

    /// <summary>
    /// The integer payload is an SNMP detail id, so OID classes are fetched per detail.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSNMPOidClassBySNMPDetailId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPOidClassDTO>> GetAllAssetManagementSNMPOidClassBySNMPDetailId(Request<int> request);

    /// <summary>
    /// Saves one OID class DTO and returns a Response typed with it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementSNMPOidClass")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSNMPOidClassDTO>> SaveAssetManagementSNMPOidClass(Request<AssetManagementSNMPOidClassDTO> request);

    /// <summary>
    /// The list save replies with the untyped Response, so unlike the single save it returns no
    /// DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementSnmpOidClassList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementSnmpOidClassList(Request<List<AssetManagementSNMPOidClassDTO>> request);

    /// <summary>
    /// Deletes by SNMP detail id rather than by class id. It is the only delete in these files that
    /// replies with Response&lt;bool&gt; instead of the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementSNMPOidClassFromSNMPDetailId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteAssetManagementSNMPOidClassFromSNMPDetailId(Request<int> request);
}
