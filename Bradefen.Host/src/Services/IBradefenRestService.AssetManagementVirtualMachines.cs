/*
 * Declares authenticated HTTP POST operations for IIS website script maps, MIME types, server
 * bindings and errors, and for virtual machine hosts, machines, snapshots, hardware and hardware
 * devices, and HV system services. The operations share a common shape. A GetAll call takes the
 * bare Request, and a GetAll...By... call takes one int in Request<int>. A Save call takes one DTO
 * and answers with that same DTO type, and a DeleteById call takes an int and answers with a bare
 * Response. Every UriTemplate is the same as its method name, and every member carries the same
 * known-type provider and Authenticate attribute.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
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
    /// WebInvoke routes this method to HTTP POST at a path equal to its name; renaming the method
    /// without updating UriTemplate keeps the old URL, and changing UriTemplate moves the endpoint
    /// for every client. ServiceKnownType makes the serializer get its extra types from
    /// KnownTypes.GetKnownTypes. Reads every IIS website script map with no input beyond the
    /// envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteScriptMaps")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteScriptMapDTO>> GetAllAssetManagementIISWebsiteScriptMaps(Request request);

    /// <summary>
    /// Limits the script maps to those for one IIS website, which is identified by a single int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteScriptMapByIISWebsite")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteScriptMapDTO>> GetAllAssetManagementIISWebsiteScriptMapByIISWebsite(Request<int> request);

    /// <summary>
    /// The IIS MIME type calls repeat the same two-call pattern: an unfiltered GetAll, then a
    /// lookup keyed by one int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteMIMETypes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteMIMETypeDTO>> GetAllAssetManagementIISWebsiteMIMETypes(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteMIMETypeByIISWebsite")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteMIMETypeDTO>> GetAllAssetManagementIISWebsiteMIMETypeByIISWebsite(Request<int> request);

    /// <summary>
    /// Server bindings offer the same unfiltered and by-website reads, and no save or delete call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteServerBindings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteServerBindingDTO>> GetAllAssetManagementIISWebsiteServerBindings(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteServerBindingByIISWebsite")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteServerBindingDTO>> GetAllAssetManagementIISWebsiteServerBindingByIISWebsite(Request<int> request);

    /// <summary>
    /// IIS website errors also get only the two reads, with the by-website read taking one int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteErrors")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteErrorDTO>> GetAllAssetManagementIISWebsiteErrors(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteErrorByIISWebsite")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteErrorDTO>> GetAllAssetManagementIISWebsiteErrorByIISWebsite(Request<int> request);

    /// <summary>
    /// VM hosts are the first group here with the full GetAll, by-customer, save and delete-by-id
    /// set.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMHosts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHostDTO>> GetAllAssetManagementVMHosts(Request request);

    /// <summary>
    /// The int in the request narrows the host list to one customer key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMHostByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHostDTO>> GetAllAssetManagementVMHostByCustomer(Request<int> request);

    /// <summary>
    /// Takes a single host DTO and returns the same DTO type, so a batch of hosts needs one call
    /// per host.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementVMHost")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHostDTO>> SaveAssetManagementVMHost(Request<AssetManagementVMHostDTO> request);

    /// <summary>
    /// Identifies the host only by its int key and answers with a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementVMHostById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementVMHostById(Request<int> request);

    /// <summary>
    /// VM machines sit under hosts: the by-parent read below takes the host key as an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMMachines")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMMachineDTO>> GetAllAssetManagementVMMachines(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMMachineByVMHost")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMMachineDTO>> GetAllAssetManagementVMMachineByVMHost(Request<int> request);

    /// <summary>
    /// Saves one machine DTO per call and answers with that DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementVMMachine")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMMachineDTO>> SaveAssetManagementVMMachine(Request<AssetManagementVMMachineDTO> request);

    /// <summary>
    /// The request type is written with its full TaldaLia.Bradefen.WebServices.RestRequests
    /// namespace because that namespace has no using directive in this file. Unlike the
    /// delete-by-id calls, this one receives a whole request object describing what to delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteVMMachinesWhereIdentifierNotInPassedList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteVMMachinesWhereIdentifierNotInPassedList(Request<TaldaLia.Bradefen.WebServices.RestRequests.DeleteVMMachinesWhereIdentifierNotInPassedListRequest> request);

    /// <summary>
    /// Snapshots hang under machines and have reads and save but no delete call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMSnapshots")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMSnapshotDTO>> GetAllAssetManagementVMSnapshots(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMSnapshotByVMMachine")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMSnapshotDTO>> GetAllAssetManagementVMSnapshotByVMMachine(Request<int> request);

    /// <summary>
    /// Saves one snapshot DTO and answers with that same type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementVMSnapshot")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMSnapshotDTO>> SaveAssetManagementVMSnapshot(Request<AssetManagementVMSnapshotDTO> request);

    /// <summary>
    /// VM hardware follows the same read and save pattern under machines, with no delete call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMHardwares")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHardwareDTO>> GetAllAssetManagementVMHardwares(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMHardwareByVMMachine")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHardwareDTO>> GetAllAssetManagementVMHardwareByVMMachine(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementVMHardware")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHardwareDTO>> SaveAssetManagementVMHardware(Request<AssetManagementVMHardwareDTO> request);

    /// <summary>
    /// Hardware devices sit one level below hardware, and the by-parent read takes the hardware key
    /// as an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMHardwareDevices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHardwareDeviceDTO>> GetAllAssetManagementVMHardwareDevices(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVMHardwareDeviceByVMHardware")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHardwareDeviceDTO>> GetAllAssetManagementVMHardwareDeviceByVMHardware(Request<int> request);

    /// <summary>
    /// Saves one hardware device DTO per call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementVMHardwareDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementVMHardwareDeviceDTO>> SaveAssetManagementVMHardwareDevice(Request<AssetManagementVMHardwareDeviceDTO> request);

    /// <summary>
    /// HV system services return to the customer-keyed pattern used for VM hosts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVSystemServices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServices(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVSystemServiceByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServiceByCustomer(Request<int> request);

    /// <summary>
    /// Also takes the customer int and returns the same HV system service DTO, but sits at its own
    /// URL alongside the plain by-customer read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVSystemServiceDocumentationOverviewByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServiceDocumentationOverviewByCustomer(Request<int> request);

    /// <summary>
    /// Saves one HV system service DTO and answers with the same type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVSystemService")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSystemServiceDTO>> SaveAssetManagementHVSystemService(Request<AssetManagementHVSystemServiceDTO> request);

    /// <summary>
    /// Deletes by int key with a bare Response, matching the VM host delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementHVSystemServiceById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementHVSystemServiceById(Request<int> request);
}
