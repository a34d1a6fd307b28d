/*
 * Adds device operations and Active Directory computer and user operations to the same partial
 * REST contract, together with user-to-group lists, user-group refreshes and local group
 * assignment reads and deletes. Every member is an HTTP POST whose route is its UriTemplate
 * string, carries the same four attributes, takes a Request or Request<T> and returns a Task of
 * Response or Response<T>. The members hold no shared state and require no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
using TaldaLia.Bradefen.WebServices.RestRequests;
using Microsoft.AspNetCore.Mvc;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Returns a plain Response with no payload, so the caller gets no entity back from this save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDeviceLastUpdateEntity")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementDeviceLastUpdateEntity(Request<AssetManagementDeviceLastUpdateEntityDTO> request);

    /// <summary>
    /// Unlike the Active Directory saves, the request type SaveAssetManagementDeviceRequest differs
    /// from the reply type AssetManagementDeviceDTO, so the client builds one shape and reads
    /// another.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> SaveAssetManagementDevice(Request<SaveAssetManagementDeviceRequest> request);

    /// <summary>
    /// This route, the by-customer read and the by-identifier read all take
    /// GetAssetManagementDeviceByIdentifierRequest and reply with
    /// Response&lt;AssetManagementDeviceDTO&gt;. A field added to that request type appears in the
    /// body of all three, and only the route decides which lookup runs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDeviceBySCNTI")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceBySCNTI(Request<GetAssetManagementDeviceByIdentifierRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDeviceByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> GetAllAssetManagementDeviceByCustomer(Request<GetAssetManagementDeviceByIdentifierRequest> request);

    /// <summary>
    /// The filtered read replies with AssetManagementDeviceResponseDTO rather than the plain device
    /// DTO the other device reads return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceResponseDTO>> GetAssetManagementDeviceByFilter(Request<AssetManagementDeviceFilter> request);

    /// <summary>
    /// Restart updates send their own DTO and get back only the Response envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateAssetManagementDeviceRestart")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateAssetManagementDeviceRestart(Request<AssetManagementDeviceRestartUpdateDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceByIdentifier")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> GetAssetManagementDeviceByIdentifier(Request<GetAssetManagementDeviceByIdentifierRequest> request);

    /// <summary>
    /// Computer and user lookups by filter use the same child filter and child response types as
    /// the group, contact and similar lookups, so a change to either type reaches all seven of
    /// those routes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADComputerByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADComputerByFilter(Request<AssetManagementADChildFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADComputers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADComputerDTO>> GetAllAssetManagementADComputers(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADComputerByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADComputerDTO>> GetAllAssetManagementADComputerByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementADComputer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADComputerDTO>> SaveAssetManagementADComputer(Request<AssetManagementADComputerDTO> request);

    /// <summary>
    /// The ById and FromCustomer deletes share the signature Request&lt;int&gt; in and Response
    /// out; only the route separates them, as for users below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADComputerById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADComputerById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADComputerFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADComputerFromCustomer(Request<int> request);

    /// <summary>
    /// The object-GUID lookup takes the dedicated AssetManagementADComputerRequest rather than a
    /// bare int, yet replies with the same computer DTO type as the other computer reads.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADComputerByCustomerObjectGuid")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADComputerDTO>> GetAllAssetManagementADComputerByCustomerObjectGuid(Request<AssetManagementADComputerRequest> request);

    /// <summary>
    /// Takes a list of integers and returns no payload, like the group-to-group refresh; the
    /// contract itself accepts an empty list or repeated values.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementRefreshADUserGroupAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementRefreshADUserGroupAssignments(Request<IList<int>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetADUserToGroupList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADUserToGroupDTO>> AssetManagementGetADUserToGroupList(Request<ADUserToGroupFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADUserByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADUserByFilter(Request<AssetManagementADChildFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADUsers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADUserDTO>> GetAllAssetManagementADUsers(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADUserByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADUserDTO>> GetAllAssetManagementADUserByCustomer(Request<int> request);

    /// <summary>
    /// Takes the same Request&lt;int&gt; as the full by-customer read above but replies with
    /// AssetManagementADUserCompactDTO; only the route and the reply type differ between the two.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADUserCompactByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADUserCompactDTO>> GetAllAssetManagementADUserCompactByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementADUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADUserDTO>> SaveAssetManagementADUser(Request<AssetManagementADUserDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADUserById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADUserById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADUserFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADUserFromCustomer(Request<int> request);

    /// <summary>
    /// Input is the dedicated AssetManagementADUserRequest, while the reply is the same full user
    /// DTO the other user reads return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADUserByCustomerADUserNameEmail")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADUserDTO>> GetAllAssetManagementADUserByCustomerADUserNameEmail(Request<AssetManagementADUserRequest> request);

    /// <summary>
    /// Deleting and reading local group assignments both take LocalGroupAssignedFilter, so changing
    /// that filter changes both bodies; the read returns the same
    /// AssetManagementLocalGroupAssignedDTO that the assignment save-or-update accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteLocalGroupAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteLocalGroupAssignmentsByFilter(Request<LocalGroupAssignedFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetLocalGroupAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLocalGroupAssignedDTO>> AssetManagementGetLocalGroupAssignmentsByFilter(Request<LocalGroupAssignedFilter> request);
}
