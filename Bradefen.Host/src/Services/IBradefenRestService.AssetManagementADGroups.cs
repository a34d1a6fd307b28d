/*
 * Declares one slice of a WCF-style REST service contract made of HTTP POST operations for local
 * groups and their assignments, group-to-group lists and refreshes, and Active Directory groups,
 * organizational units, built-in domains, contacts, foreign security principals and InetOrgPerson
 * entries. Every operation carries the same four attributes, takes a Request or Request<T> wrapper
 * and returns a Task of Response or Response<T>. The operations share no state and need no call
 * order; each is an independent endpoint whose route is the literal string in its UriTemplate.
 * Because the interface is partial, these members join the device, user and antivirus operations
 * declared alongside them into one contract.
 */
using Castle.Core.Logging;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Administration;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.Office.Client;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
using Microsoft.Extensions.Logging;
using NHibernate.Criterion;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// None of the UriTemplate strings here contain placeholders, so WCF binds the single parameter
    /// from the POST body rather than the URI. The route is the template string, not the method
    /// name, so renaming one without the other changes what clients must call. ServiceKnownType
    /// makes the serializer ask KnownTypes.GetKnownTypes for extra types it may meet inside the
    /// Request and Response wrappers; a derived type not returned there cannot be deserialized.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateLocalGroupAssigned")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLocalGroupAssignedDTO>> AssetManagementSaveOrUpdateLocalGroupAssigned(Request<AssetManagementLocalGroupAssignedDTO> request);

    /// <summary>
    /// Deleting and listing local groups take the same AssetManagementLocalGroupFilter, so a field
    /// added to the filter changes the body of both routes. This reply has no typed payload, so the
    /// caller learns the outcome only from the Response envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteLocalGroupsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteLocalGroupsByFilter(Request<AssetManagementLocalGroupFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetLocalGroupListByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLocalGroupDTO>> AssetManagementGetLocalGroupListByFilter(Request<AssetManagementLocalGroupFilter> request);

    /// <summary>
    /// Save-or-update sends and returns the same DTO type, and its reply is the same
    /// Response&lt;AssetManagementLocalGroupDTO&gt; the filtered list above returns, so one
    /// client-side deserializer serves both routes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateLocalGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLocalGroupDTO>> AssetManagementSaveOrUpdateLocalGroup(Request<AssetManagementLocalGroupDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetADGroupToGroupList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADGroupToGroupDTO>> AssetManagementGetADGroupToGroupList(Request<ADGroupToGroupFilter> request);

    /// <summary>
    /// The refresh takes only a list of integers and returns no payload. Nothing in the contract
    /// limits the list's length or rejects an empty list or repeated values, so any such checks
    /// belong to the implementing method.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementRefreshADGroupToGroupAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementRefreshADGroupToGroupAssignments(Request<IList<int>> request);

    /// <summary>
    /// Five lookups here (groups, built-in domains, contacts, foreign security principals and
    /// InetOrgPerson entries) plus the computer and user lookups share AssetManagementADChildFilter
    /// as input and AssetManagementADChildResponseDTO as reply, so changing either type changes the
    /// wire format of all seven routes at once.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADGroupByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADGroupByFilter(Request<AssetManagementADChildFilter> request);

    /// <summary>
    /// Takes the bare Request with no typed payload, so the contract offers no way to narrow the
    /// result; the same holds for the other GetAll operations that have no customer input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADGroupDTO>> GetAllAssetManagementADGroups(Request request);

    /// <summary>
    /// The only input is a single int inside Request&lt;int&gt;; nothing in the contract type
    /// rejects zero or negative values.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADGroupByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADGroupDTO>> GetAllAssetManagementADGroupByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementADGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADGroupDTO>> SaveAssetManagementADGroup(Request<AssetManagementADGroupDTO> request);

    /// <summary>
    /// This delete and the one below have identical signatures, Request&lt;int&gt; in and plain
    /// Response out, so the compiler and serializer cannot tell them apart. Only the posted route
    /// decides which deletion runs, and a client that posts to the wrong template gets no type
    /// error. The same pair repeats for built-in domains, contacts and foreign security principals.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADGroupById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADGroupById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADGroupFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADGroupFromCustomer(Request<int> request);

    /// <summary>
    /// Organizational-unit lookups reply with their own
    /// AssetManagementADOrganizationalUnitResponseDTO rather than the shared child response, and
    /// the by-customer read below returns that same response type instead of unit DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADOrganizationalUnitByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADOrganizationalUnitResponseDTO>> GetAssetManagementADOrganizationalUnitByFilter(Request<AssetManagementADOrganizationalUnitFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADOrganizationalUnitsByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADOrganizationalUnitResponseDTO>> GetAllAssetManagementADOrganizationalUnitsByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementADOrganizationalUnit")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADOrganizationalUnitDTO>> SaveAssetManagementADOrganizationalUnit(Request<AssetManagementADOrganizationalUnitDTO> request);

    /// <summary>
    /// Saving the structure sends and returns AssetManagementADSaveFilterDTO, a different type from
    /// the single-unit save above, so the two saves cannot share a request body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementADOrganizationalUnitStructure")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADSaveFilterDTO>> SaveAssetManagementADOrganizationalUnitStructure(Request<AssetManagementADSaveFilterDTO> request);

    /// <summary>
    /// Organizational units are deleted by the same filter type their lookup takes, not by a single
    /// int as groups, built-in domains, contacts and foreign security principals are.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADOrganizationalUnitByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADOrganizationalUnitByFilter(Request<AssetManagementADOrganizationalUnitFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADBuiltInDomainByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADBuiltInDomainByFilter(Request<AssetManagementADChildFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADBuiltInDomains")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADBuiltInDomainDTO>> GetAllAssetManagementADBuiltInDomains(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADBuiltInDomainByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADBuiltInDomainDTO>> GetAllAssetManagementADBuiltInDomainByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADBuiltInDomainById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADBuiltInDomainById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADBuiltInDomainFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADBuiltInDomainFromCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADContactByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADContactByFilter(Request<AssetManagementADChildFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADContacts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADContactDTO>> GetAllAssetManagementADContacts(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADContactByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADContactDTO>> GetAllAssetManagementADContactByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADContactById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADContactById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADContactFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADContactFromCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADForeignSecurityPrincipalByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADForeignSecurityPrincipalByFilter(Request<AssetManagementADChildFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADForeignSecurityPrincipals")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipals(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADForeignSecurityPrincipalByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipalByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADForeignSecurityPrincipalById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADForeignSecurityPrincipalById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADForeignSecurityPrincipalFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADForeignSecurityPrincipalFromCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADInetOrgPersonByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADInetOrgPersonByFilter(Request<AssetManagementADChildFilter> request);
}
