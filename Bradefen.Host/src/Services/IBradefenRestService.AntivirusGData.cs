/*
 * Declares the antivirus operations of the REST service contract. These cover G DATA EULA
 * acceptance, active device and device information records, the open actions count, and web
 * content control whitelist requests. They also cover Bitdefender companies and customers,
 * installation packages and installation information. Each is a POST routed by its own method
 * name, takes a single Request body, returns a Task of Response or Response<T>, and carries the
 * same known-type provider and Authenticate attribute as the other contract parts. Read and write
 * operations are paired by DTO type, so a type change ripples through both sides of a pair.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.DocuBoard.AntiVirus;
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using TaldaLia.Bradefen.WebServices.RestRequests.Antivirus;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Get and Set share GDataEulaAccepted as their data type; Set answers with a plain Response,
    /// so the caller learns only the outcome, not the stored value.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetGDataEulaAccepted")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<GDataEulaAccepted>> GetGDataEulaAccepted(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetGDataEulaAccepted")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SetGDataEulaAccepted(Request<GDataEulaAccepted> request);

    /// <summary>
    /// Both save operations here return a plain Response, so no stored record or identifier comes
    /// back to the caller.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveActiveDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveActiveDevice(Request<AntivirusActiveDeviceDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAntivirusDeviceInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAntivirusDeviceInformation(Request<AntivirusDeviceInformationDTO> request);

    /// <summary>
    /// Deletes device information by an integer payload, unlike DeleteBitdefenderCompany below,
    /// which takes a whole DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAntivirusDeviceInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAntivirusDeviceInformation(Request<int> request);

    /// <summary>
    /// The count is returned directly as Response&lt;int&gt; rather than inside a DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetGDataOpenActionsCount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetGDataOpenActionsCount(Request request);

    /// <summary>
    /// Read takes a filter, and the SaveOrUpdate route below takes a list of the same
    /// GDataWebContentControlWhitelistRequestDTO type it returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebContentControlWhitelistRequests")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<GDataWebContentControlWhitelistRequestDTO>> GetWebContentControlWhitelistRequests(Request<GDataWebContentControlWhitelistRequestFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWebContentControlWhitelistRequests")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<GDataWebContentControlWhitelistRequestDTO>> SaveOrUpdateWebContentControlWhitelistRequests(Request<List<GDataWebContentControlWhitelistRequestDTO>> request);

    /// <summary>
    /// This route and SaveCustomerFromGravityZone below have identical request and response types;
    /// only the route segment tells the service which one is meant.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBitdefenderCompany")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BitdefenderCompanyDTO>> SaveOrUpdateBitdefenderCompany(Request<SaveOrUpdateBitdefenderCompanyRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveCustomerFromGravityZone")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BitdefenderCompanyDTO>> SaveCustomerFromGravityZone(Request<SaveOrUpdateBitdefenderCompanyRequest> request);

    /// <summary>
    /// The whole BitdefenderCompanyDTO is sent as the payload, so a client must hold the object,
    /// not just an identifier, to delete it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteBitdefenderCompany")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteBitdefenderCompany(Request<BitdefenderCompanyDTO> request);

    /// <summary>
    /// Shares BitdefenderCompanyFilter with GetBitdefenderCustomers below; this one returns a
    /// single DTO, that one a List of them.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBitdefenderCompany")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BitdefenderCompanyDTO>> GetBitdefenderCompany(Request<BitdefenderCompanyFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBitdefenderCustomers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<BitdefenderCompanyDTO>>> GetBitdefenderCustomers(Request<BitdefenderCompanyFilter> request);

    /// <summary>
    /// Package and installation information are both requested with BitdefenderInstallationFilter
    /// but answered with different DTO types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBitdefenderInstallationPackage")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BitdefenderInstallPackageDTO>> GetBitdefenderInstallationPackage(Request<BitdefenderInstallationFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBitdefenderInstallationInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BitdefenderInstallationInfoDTO>> GetBitdefenderInstallationInformation(Request<BitdefenderInstallationFilter> request);
}
