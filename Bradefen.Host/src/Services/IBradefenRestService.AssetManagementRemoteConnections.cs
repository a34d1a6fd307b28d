/*
 * Continues the IBradefenRestService contract with mobile-phone, manufacturer, model, comment,
 * folder information, folder permission, device check and antivirus lookups, plus remote
 * connections with their credential, RDP and VNC records. Every operation is exposed as an HTTP
 * POST at a URI equal to its method name, registers extra types through KnownTypes.GetKnownTypes
 * and carries [Authenticate]. Comments, folder information, permissions and antivirus data are
 * selected through filter objects, while the remaining reads take no payload, an int or a string.
 * Results are a Response typed on a DTO, a Response<bool>, a Response<int> or a bare Response,
 * depending on the call. By name, remote credentials and RDP and VNC metadata are keyed by a
 * connection id, and RDP local drives are keyed one level further down by an RDP metadata id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.RemoteManagers;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Data.WebServices.Monitoring.RemoteManagers;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.FolderInformation;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The int payload is, by the method name, a customer key. The result type matches
    /// GetAllAssetManagementMobilePhoneByModel, so both lookups can feed the same client code.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMobilePhoneByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhoneByCustomer(Request<int> request);

    /// <summary>
    /// Manufacturers come back unfiltered from a payload-less Request, with the same DTO as the
    /// name-based lookup below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementManufacturer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementManufacturerDTO>> GetAllAssetManagementManufacturer(Request request);

    /// <summary>
    /// This is the only string-keyed read in this part: the payload is a manufacturer name rather
    /// than an int id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementManufacturerByName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementManufacturerDTO>> GetAllAssetManagementManufacturerByName(Request<string> request);

    /// <summary>
    /// Unfiltered model list. The two calls below narrow the same DTO by an int category or
    /// manufacturer key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementModel")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementModelDTO>> GetAllAssetManagementModel(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementModelByCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementModelDTO>> GetAllAssetManagementModelByCategory(Request<int> request);

    /// <summary>
    /// The int is, per the name, a manufacturer key. It links models to the manufacturer rows
    /// returned by the two calls above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementModelByManufacturer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementModelDTO>> GetAllAssetManagementModelByManufacturer(Request<int> request);

    /// <summary>
    /// The AssetManagementCommentFilter payload carries the selection. The answer is a response DTO
    /// rather than the comment DTO that SaveAssetManagementComment returns, so reads and saves have
    /// different result shapes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementCommentByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCommentResponseDTO>> GetAssetManagementCommentByFilter(Request<AssetManagementCommentFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementComment")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCommentDTO>> SaveAssetManagementComment(Request<AssetManagementCommentDTO> request);

    /// <summary>
    /// Deletes with the same filter type used for reading comments and answers with
    /// Response&lt;bool&gt;. DeleteAssetManagementFolderInformationByFilter below answers with a
    /// bare Response instead.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementCommentByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteAssetManagementCommentByFilter(Request<AssetManagementCommentFilter> request);

    /// <summary>
    /// This is one of three operations taking AssetManagementFolderInformationFilter; here the
    /// result is the full response DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementFolderInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderInformationResponseDTO>> GetAssetManagementFolderInformationByFilter(Request<AssetManagementFolderInformationFilter> request);

    /// <summary>
    /// Takes a list of ints and answers with a Response typed on int. By name, the inputs are
    /// customer keys and the results are device I3Ds.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFolderInformationDeviceI3DsByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetFolderInformationDeviceI3DsByCustomer(Request<IList<int>> request);

    /// <summary>
    /// A list of folder-information DTOs is posted in one body, but the response is typed on the
    /// single DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementFolderInformationList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderInformationDTO>> SaveAssetManagementFolderInformationList(Request<IList<AssetManagementFolderInformationDTO>> request);

    /// <summary>
    /// Shares the folder filter with the read above and answers with the non-generic Response, so
    /// no payload comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementFolderInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementFolderInformationByFilter(Request<AssetManagementFolderInformationFilter> request);

    /// <summary>
    /// Uses the same folder filter as the full read but returns the short DTO, so callers can
    /// request the lighter shape with identical selection.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetFolderInformationShortListByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderInformationShortDTO>> AssetManagementGetFolderInformationShortListByFilter(Request<AssetManagementFolderInformationFilter> request);

    /// <summary>
    /// Permissions have their own filter and response DTO types, separate from the
    /// folder-information filter used above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementFolderPermissionByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFolderPermissionResponseDTO>> GetAssetManagementFolderPermissionByFilter(Request<AssetManagementFolderPermissionFilter> request);

    /// <summary>
    /// Device checks are listed from a payload-less Request; there is no filtered or save variant
    /// in this contract.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDeviceCheck")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceCheckDTO>> GetAllAssetManagementDeviceCheck(Request request);

    /// <summary>
    /// Remote connection operations start here. This call lists every connection without a payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllRemoteConnections")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteConnectionDTO>> GetAllRemoteConnections(Request request);

    /// <summary>
    /// The int payload is, by name, a customer key, and the result uses the same connection DTO as
    /// the unfiltered list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRemoteConnectionByCustomerId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteConnectionDTO>> GetRemoteConnectionByCustomerId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveRemoteConnection")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteConnectionDTO>> SaveRemoteConnection(Request<RemoteConnectionDTO> request);

    /// <summary>
    /// Deletes a connection by an int id and answers with Response&lt;bool&gt;, matching the RDP
    /// and VNC deletes below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteRemoteConnectionById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteRemoteConnectionById(Request<int> request);

    /// <summary>
    /// Credentials are read by an int that, per the name, is a connection id, the same key used for
    /// RDP and VNC metadata.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRemoteCredentialByConnectionId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteCredentialDTO>> GetRemoteCredentialByConnectionId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveRemoteCredential")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteCredentialDTO>> SaveRemoteCredential(Request<RemoteCredentialDTO> request);

    /// <summary>
    /// Keyed by an RDP metadata id rather than a connection id, so a client reaches local drives
    /// only after fetching the RDP metadata.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRemoteRDPLocalDriveByRDPMetadataId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteRDPLocalDriveDTO>> GetRemoteRDPLocalDriveByRDPMetadataId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveRemoteRDPLocalDrive")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteRDPLocalDriveDTO>> SaveRemoteRDPLocalDrive(Request<RemoteRDPLocalDriveDTO> request);

    /// <summary>
    /// Deletes local drives by the RDP metadata id and answers with Response&lt;bool&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteRemoteRDPLocalDriveByRDPMetadataId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteRemoteRDPLocalDriveByRDPMetadataId(Request<int> request);

    /// <summary>
    /// RDP metadata is fetched by connection id and gives the metadata id that the local-drive
    /// calls above take.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRemoteRDPMetadataByConnectionId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteRDPMetadataDTO>> GetRemoteRDPMetadataByConnectionId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveRemoteRDPMetadata")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteRDPMetadataDTO>> SaveRemoteRDPMetadata(Request<RemoteRDPMetadataDTO> request);

    /// <summary>
    /// Deletes by connection id; the local drives, which are keyed by RDP metadata id, have their
    /// own delete call above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteRemoteRDPMetadataByConnectionId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteRemoteRDPMetadataByConnectionId(Request<int> request);

    /// <summary>
    /// The VNC calls mirror the RDP metadata triple: read and delete by connection id, and save
    /// with the DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRemoteVNCMetadataByConnectionId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteVNCMetadataDTO>> GetRemoteVNCMetadataByConnectionId(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveRemoteVNCMetadata")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RemoteVNCMetadataDTO>> SaveRemoteVNCMetadata(Request<RemoteVNCMetadataDTO> request);

    /// <summary>
    /// Answers with Response&lt;bool&gt;, like the other remote-connection deletes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteRemoteVNCMetadataByConnectionId")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteRemoteVNCMetadataByConnectionId(Request<int> request);

    /// <summary>
    /// Antivirus information is read through its own filter type and answers with a response DTO,
    /// following the pattern of the comment and folder reads.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementAntivirusInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementAntivirusInformationResponseDTO>> GetAssetManagementAntivirusInformationByFilter(Request<AssetManagementAntivirusInformationFilter> request);
}
