/*
 * Declares the customer, site, user-group and report part of the partial WCF contract
 * IBradefenRestService, with no implementation here. Every operation is an HTTP POST whose
 * UriTemplate repeats the method name exactly. Each takes one Request or Request<T> argument as
 * its body and returns a Task of Response or Response<T>. Each also carries ServiceKnownType,
 * which points the serializer at KnownTypes.GetKnownTypes, and the Authenticate attribute from the
 * interception namespace. Because the interface is partial, all its parts share one set of routes,
 * and WCF rejects two operations with the same template and method, so a new UriTemplate must not
 * repeat one declared in any part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.BusinessLogic.Webservices.ReportEngine;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.BusinessLogic.WebServices.Administration.Rights;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Sales.Customers;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.Administration.MandatoryArea;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;
using NLog;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// OperationContract exposes the method to WCF, and WebInvoke binds it to POST at the relative
    /// path GetCustomerByI3D. The single Request&lt;int&gt; argument is the whole request body,
    /// because the default Bare body style allows only one body parameter; a second parameter would
    /// need a wrapped body style.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerDTO>> GetCustomerByI3D(Request<int> customerI3DRequest);

    /// <summary>
    /// Takes Request&lt;int&gt; like GetCustomerByI3D and returns the same
    /// Response&lt;CustomerDTO&gt;, so only the route tells the two apart, and a client calling the
    /// wrong path still sends a valid body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetEmptyCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerDTO>> GetEmptyCustomer(Request<int> request);

    /// <summary>
    /// ServiceKnownType makes the serializer call the static KnownTypes.GetKnownTypes, which WCF
    /// requires to take an ICustomAttributeProvider and return IEnumerable&lt;Type&gt;, to learn
    /// the extra types that may appear in these wrappers. The answer here is a SaveCustomerDTO, not
    /// the CustomerDTO sent, so callers deserialize a different type from the one they posted.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SaveCustomerDTO>> SaveCustomer(Request<CustomerDTO> customerRequest);

    /// <summary>
    /// System.Nullable&lt;int&gt; is int?, so the Response payload can carry null as well as a
    /// number. The fully qualified Task is the same type as the Task used elsewhere in the file.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveContact")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<System.Nullable<int>>> SaveContact(Request<AddressContactDTO> contactRequest);

    /// <summary>
    /// Request and response share the MandatoryExtendedDTO shape.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveMandatoryExtended")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MandatoryExtendedDTO>> SaveMandatoryExtended(Request<MandatoryExtendedDTO> mandatoryExtendedDTORequest);

    /// <summary>
    /// The filter travels in the POST body, not the query string, as with every read in this
    /// contract.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerSites")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<CustomerSiteDTO>> GetCustomerSites(Request<CustomerSiteFilter> request);

    /// <summary>
    /// Accepts a List&lt;CustomerSiteDTO&gt; as one body value, so several sites go in one call as
    /// a single array, while the response is typed with the element type CustomerSiteDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCustomerSites")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<CustomerSiteDTO>> SaveOrUpdateCustomerSites(Request<List<CustomerSiteDTO>> request);

    /// <summary>
    /// The body is a bare List&lt;int&gt;, and the result is the non-generic Response with no typed
    /// payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RemoveCustomerSiteFromDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RemoveCustomerSiteFromDevice(Request<List<int>> deviceI3Ds);

    /// <summary>
    /// Takes a Request&lt;string&gt; and returns the non-generic Response, so no typed result comes
    /// back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsUserPasswordValid")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> IsUserPasswordValid(Request<string> request);

    /// <summary>
    /// Uses a dedicated request type rather than a DTO or filter, and returns no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssignAppUserToGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssignAppUserToGroup(Request<AssignAppUserToGroupRequest> request);

    /// <summary>
    /// Takes the non-generic Request, so the body holds only what Request itself defines; the
    /// result is typed AppUserMemberDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAppUserToGroupAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppUserMemberDTO>> GetAppUserToGroupAssignments(Request request);

    /// <summary>
    /// Unlike most reads in this file, the payload is declared as IList&lt;AppGroupDTO&gt;, so the
    /// response holds an explicit collection.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<IList<AppGroupDTO>>> GetGroups(Request<GroupFilter> request);

    /// <summary>
    /// The filter type is written with its full namespace because no using directive in this file
    /// imports Bradefen.Interfaces.Administration.User.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RemoveUserToGroupAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RemoveUserToGroupAssignments(Request<Bradefen.Interfaces.Administration.User.GroupUserAssignmentFilter> request);

    /// <summary>
    /// Takes List&lt;AppGroupDTO&gt; and returns Response&lt;AppGroupDTO&gt;, the same list-in,
    /// element-typed-out pattern as SaveOrUpdateCustomerSites.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupDTO>> SaveOrUpdateGroups(Request<List<AppGroupDTO>> request);

    /// <summary>
    /// The body is a List&lt;int&gt;, the same shape as RemoveCustomerSiteFromDevice, so only the
    /// route tells the two apart.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteUserGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteUserGroups(Request<List<int>> request);

    /// <summary>
    /// Takes GetReportsRequest and returns ReportGroupDTO, the type GetReportGroupsComplete and
    /// GetReportGroupDTOComplete also return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReports")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportGroupDTO>> GetReports(Request<GetReportsRequest> request);

    /// <summary>
    /// Returns the same type as GetReports but takes the argument-free Request, so no filter is
    /// sent.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportGroupsComplete")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportGroupDTO>> GetReportGroupsComplete(Request request);

    /// <summary>
    /// The payload is a byte[] inside the Response wrapper, not a stream, so the whole content
    /// travels in one message.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportPdfStream")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<byte[]>> GetReportPdfStream(Request<GetReportPdfStreamRequest> request);

    /// <summary>
    /// Takes GetReportForPrintingRequest and returns ReportPrintDataDTO, a different result type
    /// from the byte[] of GetReportPdfStream.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportForPrinting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportPrintDataDTO>> GetReportForPrinting(Request<GetReportForPrintingRequest> request);

    /// <summary>
    /// Takes a Request&lt;int&gt; and returns ReportDataDTO, the type GetReportData and
    /// GetAllReports also return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportDataByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportDataDTO>> GetReportDataByI3D(Request<int> request);

    /// <summary>
    /// The V2 suffix is part of the route string, so clients must call GetReportsFromGroupV2 by
    /// that exact name; the argument is a Request&lt;string&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportsFromGroupV2")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportInfoV2DTO>> GetReportsFromGroupV2(Request<string> request);

    /// <summary>
    /// Looks up by a Request&lt;int&gt;; GetReportDataTypeById follows the same pattern for
    /// ReportDataTypeDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportCategoryById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportCategoryDTO>> GetReportCategoryById(Request<int> request);

    /// <summary>
    /// The route keeps the spelling GetAllReportCategorys, and clients must use that spelling.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportCategorys")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportCategoryDTO>> GetAllReportCategorys(Request request);

    /// <summary>
    /// Sends and returns ReportCategoryDTO, so the response has the same shape as the request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportCategoryDTO>> SaveReportCategory(Request<ReportCategoryDTO> request);

    /// <summary>
    /// Has the same request shape as GetReportCategoryById, so a client swapping the two routes
    /// still sends a valid body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportDataTypeById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportDataTypeDTO>> GetReportDataTypeById(Request<int> request);

    /// <summary>
    /// Argument-free read like GetAllReportCategorys, returning ReportDataTypeDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReportDataTypes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportDataTypeDTO>> GetAllReportDataTypes(Request request);

    /// <summary>
    /// Sends and returns ReportDataTypeDTO, mirroring SaveReportCategory.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportDataType")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportDataTypeDTO>> SaveReportDataType(Request<ReportDataTypeDTO> request);

    /// <summary>
    /// Has the same signature as GetReportGroupsComplete, an argument-free Request in and
    /// ReportGroupDTO out, so only the route distinguishes them.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportGroupDTOComplete")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<ReportGroupDTO>> GetReportGroupDTOComplete(Request request);

    /// <summary>
    /// The fully qualified request type resolves to
    /// TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine whatever other namespaces are
    /// imported.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<ReportDataDTO>> GetReportData(Request<TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine.ReportEngineGetReportDataRequest> request);

    /// <summary>
    /// Argument-free read returning ReportDataDTO, the type also returned by GetReportData and
    /// GetReportDataByI3D.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllReports")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<ReportDataDTO>> GetAllReports(Request request);

    /// <summary>
    /// Argument-free read typed ReportToGroupSmallDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ReportsToGroupsSmallComplete")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<ReportToGroupSmallDTO>> ReportsToGroupsSmallComplete(Request request);

    /// <summary>
    /// Returns the payload-free Response; the request type is again fully qualified to the
    /// ReportEngine request namespace.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteReport")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response> DeleteReport(Request<TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine.ReportEngineDeleteReportRequest> request);

    /// <summary>
    /// Its List&lt;int&gt; payload makes it the only operation in this file that returns a list of
    /// ints.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    System.Threading.Tasks.Task<Response<List<int>>> SaveReportData(Request<TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine.ReportEngineSaveReportDataRequest> request);
}
