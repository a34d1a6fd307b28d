/*
 * Declares one part of the partial IBradefenRestService WCF contract. It covers diagrams, diagram
 * folders and diagram forms, a day-range task trigger, account search and account records with
 * addresses and contacts, web rights, web accounts, a customer sync and custom extended-search
 * filters. Every operation here is an HTTP POST whose UriTemplate repeats the method name. Each
 * takes one Request or Request<T> envelope as its body and returns a Task of Response or
 * Response<T>. Each also carries [Authenticate] and the KnownTypes lookup. These members merge
 * with the other partial declarations into one interface, and the service class must implement all
 * of them.
 */
using Bradefen;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.CustomerSync;
using Bradefen.Common;
using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Accounts;
using Bradefen.Data.WebServices.Administration.Login;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.Accounts.ExtendedFilters;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Diagrams;
using TaldaLia.Bradefen.WebServices.RestRequests;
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
    /// WCF calls KnownTypes.GetKnownTypes to get the extra types the serializer must accept for
    /// this operation. The nameof makes a rename of that method a compile error here. Its required
    /// shape, a static method taking an ICustomAttributeProvider and returning
    /// IEnumerable&lt;Type&gt;, is checked only when WCF builds the contract description. The URL
    /// clients post to comes from UriTemplate, not from the method name, so renaming the method
    /// alone does not move the endpoint.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDxDiagrams")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DxDiagramDTO>> GetDxDiagrams(Request<DxDiagramFilter> request);

    /// <summary>
    /// The request carries a list of diagrams, but the reply is typed by the single DxDiagramDTO.
    /// What comes back for several saved items therefore depends on how Response&lt;T&gt; holds its
    /// data.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDxDiagrams")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DxDiagramDTO>> SaveOrUpdateDxDiagrams(Request<List<DxDiagramDTO>> request);

    /// <summary>
    /// Diagrams are deleted by a DxDiagramFilter, the same type GetDxDiagrams reads with, rather
    /// than by a list of keys. The signature alone does not fix what the int payload holds.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDxDiagrams")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteDxDiagrams(Request<DxDiagramFilter> request);

    /// <summary>
    /// Folders are read with the diagram filter type, not with a folder-specific filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDxDiagramFolders")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DxDiagramFolderDTO>> GetDxDiagramFolders(Request<DxDiagramFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDxDiagramFolders")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DxDiagramFolderDTO>> SaveOrUpdateDxDiagramFolders(Request<List<DxDiagramFolderDTO>> request);

    /// <summary>
    /// Like diagram deletion, folder deletion is selected by a DxDiagramFilter and replies with an
    /// int payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDxDiagramFolders")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteDxDiagramFolders(Request<DxDiagramFilter> request);

    /// <summary>
    /// Forms have their own DxDiagramFormFilter, unlike diagrams and folders, which share
    /// DxDiagramFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDxDiagramForms")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DxDiagramFormDTO>> GetDxDiagramForms(Request<DxDiagramFormFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDxDiagramForms")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DxDiagramFormDTO>> SaveOrUpdateDxDiagramForms(Request<List<DxDiagramFormDTO>> request);

    /// <summary>
    /// Unlike the diagram and folder deletes, forms are deleted by a list of int keys. The reply is
    /// the non-generic Response, so no count or int comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDxDiagramForms")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDxDiagramForms(Request<List<int>> request);

    /// <summary>
    /// Only the bare Response comes back, so a caller receives the envelope's outcome and no data
    /// about what ran.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExecuteTaskInDayRange")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ExecuteTaskInDayRange(Request<ExecuteTaskInDayRangeRequest> request);

    /// <summary>
    /// Both paged searches reply with AccountSearchItemDTOPagingDTO and differ only in their
    /// request type. One client path can therefore handle either result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SearchAccountsThroughPaging")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountSearchItemDTOPagingDTO>> SearchAccountsThroughPaging(Request<SearchAccountsThroughPagingRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SearchAccountsExtendedThroughPaging")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountSearchItemDTOPagingDTO>> SearchAccountsExtendedThroughPaging(Request<SearchAccountsExtendedThroughPagingRequest> request);

    /// <summary>
    /// The created account is returned as an AccountDTO, which gives the caller the stored record
    /// without a second GetAccount call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateNewAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountDTO>> CreateNewAccount(Request<CreateNewAccountRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAccount(Request<DeleteAccountRequest> request);

    /// <summary>
    /// Reading selects by an AccountFilter, while SaveAccount below wraps its data in a
    /// SaveAccountRequest rather than posting a bare AccountDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountDTO>> GetAccount(Request<AccountFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountDTO>> SaveAccount(Request<SaveAccountRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateNewAccountAddress")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountAddressDTO>> CreateNewAccountAddress(Request<CreateNewAccountAddressRequest> request);

    /// <summary>
    /// This is the only read in this part whose reply wraps a List&lt;T&gt;. The other reads type
    /// their Response by a single DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAccountAddresses")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<AccountAddressDTO>>> GetAccountAddresses(Request<GetAccountAddressesFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateNewAccountAddressContact")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountAddressContactDTO>> CreateNewAccountAddressContact(Request<CreateNewAccountAddressContactRequest> request);

    /// <summary>
    /// Contacts are fetched with a request object, not a filter type, and reply typed by
    /// AccountAddressContactDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAccountAddressContacts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountAddressContactDTO>> GetAccountAddressContacts(Request<GetAccountAddressContactsRequest> request);

    /// <summary>
    /// The non-generic Request carries only the envelope's own fields, so this call has no argument
    /// beyond them.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllWebRights")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebRightsDTO>> GetAllWebRights(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateWebAccountPassword")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateWebAccountPassword(Request<WebAccountPasswordRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllWebRightCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebRightsCategoriesDTO>> GetAllWebRightCategories(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllWebAccounts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebAccountDTO>> GetAllWebAccounts(Request request);

    /// <summary>
    /// GetWebAccountByI3D takes one int, while GetWebAccountsByI3Ds below takes a List&lt;int&gt;.
    /// Both reply typed by WebAccountDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebAccountByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebAccountDTO>> GetWebAccountByI3D(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebAccountsByI3Ds")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WebAccountDTO>> GetWebAccountsByI3Ds(Request<List<int>> request);

    /// <summary>
    /// A web account is deleted by a single int key, and the bare Response returns no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWebAccount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWebAccount(Request<int> request);

    /// <summary>
    /// Neither the request nor the reply carries a typed payload, so the sync is started by the
    /// call alone.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SyncBradefenCustomersInternal")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SyncBradefenCustomersInternal(Request request);

    /// <summary>
    /// The request is an AccountExtendedSearchFilter and the reply is typed by
    /// AccountCustomFilterDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomAccountExtendedSearchFilters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AccountCustomFilterDTO>> GetCustomAccountExtendedSearchFilters(Request<AccountExtendedSearchFilter> request);
}
