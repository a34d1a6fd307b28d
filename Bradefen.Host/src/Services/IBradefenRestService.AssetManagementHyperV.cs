/*
 * Declares Hyper-V inventory operations and two mobile-phone lookups as one part of the
 * IBradefenRestService WCF contract; the compiler merges every partial declaration of the
 * interface into a single service contract. Each operation has the same attributes.
 * [OperationContract] exposes it, [WebInvoke] binds it to an HTTP POST whose URI template equals
 * the method name, ServiceKnownType makes the serializer call KnownTypes.GetKnownTypes for extra
 * payload types, and [Authenticate] is applied. Most record kinds come as a triple: list all from
 * a payload-less Request, list by a Request<int>, and save a DTO that returns the same DTO type.
 * By their names, the int-keyed lookups form a chain from system service setting to computer
 * system to virtual system setting to memory and processor, and from service setting to virtual
 * switch, switch port and port detail.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using System.Collections.Generic;
using Bradefen.Data.WebServices;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes the non-generic Request, so nothing in the body narrows the result, and answers with a
    /// Response typed on the settings DTO. Clients post to the URI template, not the method name,
    /// so renaming one without the other changes routing.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVSystemServiceSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSystemServiceSettingDTO>> GetAllAssetManagementHVSystemServiceSettings(Request request);

    /// <summary>
    /// Shares its result type with the unfiltered call above, but the Request&lt;int&gt; payload
    /// selects the rows; by the method name, the int is the key of a Hyper-V system service.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVSystemServiceSettingByHVSystemService")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSystemServiceSettingDTO>> GetAllAssetManagementHVSystemServiceSettingByHVSystemService(Request<int> request);

    /// <summary>
    /// The save answers with a Response typed on the DTO it received. The printer, processor, RAID,
    /// USB and video controller saves in the devices part answer with Response&lt;int&gt; instead,
    /// so clients cannot treat all saves alike.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVSystemServiceSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSystemServiceSettingDTO>> SaveAssetManagementHVSystemServiceSetting(Request<AssetManagementHVSystemServiceSettingDTO> request);

    /// <summary>
    /// This is the only single-id fetch in the Hyper-V group. Its Request&lt;int&gt; names one
    /// computer system, while the next two calls return sets of the same DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementHVComputerSystemById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVComputerSystemDTO>> GetAssetManagementHVComputerSystemById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVComputerSystems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVComputerSystemDTO>> GetAllAssetManagementHVComputerSystems(Request request);

    /// <summary>
    /// The int payload is, per the name, a system service setting key. This ties the
    /// computer-system level to the settings level returned by the two calls at the top of this
    /// group.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVComputerSystemByHVSystemServiceSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVComputerSystemDTO>> GetAllAssetManagementHVComputerSystemByHVSystemServiceSetting(Request<int> request);

    /// <summary>
    /// Completes the computer-system triple; the response is typed on
    /// AssetManagementHVComputerSystemDTO, as in the two reads above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVComputerSystem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVComputerSystemDTO>> SaveAssetManagementHVComputerSystem(Request<AssetManagementHVComputerSystemDTO> request);

    /// <summary>
    /// Unfiltered list of virtual system settings, the level that the memory and processor lookups
    /// below are keyed against.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVVirtualSystemSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVVirtualSystemSettingDTO>> GetAllAssetManagementHVVirtualSystemSettings(Request request);

    /// <summary>
    /// Keyed by an int that, by the name, is a computer system key, linking virtual system settings
    /// one level up the chain.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVVirtualSystemSettingByHVComputerSystem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVVirtualSystemSettingDTO>> GetAllAssetManagementHVVirtualSystemSettingByHVComputerSystem(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVVirtualSystemSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVVirtualSystemSettingDTO>> SaveAssetManagementHVVirtualSystemSetting(Request<AssetManagementHVVirtualSystemSettingDTO> request);

    /// <summary>
    /// The URI template is the literal string "GetAllAssetManagementHVMemorys", identical to the
    /// method name, and clients must post to that exact spelling.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVMemorys")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVMemoryDTO>> GetAllAssetManagementHVMemorys(Request request);

    /// <summary>
    /// Memory rows are selected by an int that, per the name, is a virtual system setting key, the
    /// same key type the processor lookup below takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVMemoryByVirtualSystemSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVMemoryDTO>> GetAllAssetManagementHVMemoryByVirtualSystemSetting(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVMemory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVMemoryDTO>> SaveAssetManagementHVMemory(Request<AssetManagementHVMemoryDTO> request);

    /// <summary>
    /// Processor list from a payload-less Request. It is separate from
    /// GetAllAssetManagementProcessorList in the devices part, which returns a different processor
    /// DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVProcessors")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVProcessorDTO>> GetAllAssetManagementHVProcessors(Request request);

    /// <summary>
    /// Parallel to the memory lookup above: the int payload is, by name, a virtual system setting
    /// key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVProcessorByVirtualSystemSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVProcessorDTO>> GetAllAssetManagementHVProcessorByVirtualSystemSetting(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVProcessor")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVProcessorDTO>> SaveAssetManagementHVProcessor(Request<AssetManagementHVProcessorDTO> request);

    /// <summary>
    /// The URI template is "GetAllAssetManagementHVVirtualSwitchs", spelled exactly as the method
    /// name, so callers must use that spelling.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVVirtualSwitchs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVVirtualSwitchDTO>> GetAllAssetManagementHVVirtualSwitchs(Request request);

    /// <summary>
    /// Virtual switches hang, by name, off a system service setting key, unlike memory and
    /// processors, which hang off a virtual system setting.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVVirtualSwitchByHVSystemServiceSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVVirtualSwitchDTO>> GetAllAssetManagementHVVirtualSwitchByHVSystemServiceSetting(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVVirtualSwitch")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVVirtualSwitchDTO>> SaveAssetManagementHVVirtualSwitch(Request<AssetManagementHVVirtualSwitchDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVSwitchPorts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSwitchPortDTO>> GetAllAssetManagementHVSwitchPorts(Request request);

    /// <summary>
    /// The int payload is, per the name, a virtual switch key, so switch ports sit one level below
    /// the switches returned above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVSwitchPortByHVVirtualSwitch")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSwitchPortDTO>> GetAllAssetManagementHVSwitchPortByHVVirtualSwitch(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVSwitchPort")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVSwitchPortDTO>> SaveAssetManagementHVSwitchPort(Request<AssetManagementHVSwitchPortDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVPortDetails")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVPortDetailDTO>> GetAllAssetManagementHVPortDetails(Request request);

    /// <summary>
    /// Port details are, by name, keyed by a switch port; this is the deepest level of the switch
    /// chain in this group.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementHVPortDetailByHVSwitchPort")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVPortDetailDTO>> GetAllAssetManagementHVPortDetailByHVSwitchPort(Request<int> request);

    /// <summary>
    /// This save closes the switch chain and, like the other Hyper-V saves here, answers with the
    /// DTO type it received.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementHVPortDetail")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementHVPortDetailDTO>> SaveAssetManagementHVPortDetail(Request<AssetManagementHVPortDetailDTO> request);

    /// <summary>
    /// This is the only paged result in this part: the response wraps PagingList from
    /// Bradefen.Data.Lists. Its request DTO is written with its full TaldaLia namespace because
    /// that namespace is not imported here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementVirtualLunsDetailsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<AssetManagementVirtualLunsDTO>>> GetAssetManagementVirtualLunsDetailsByFilter(Request<TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper.AssetManagementVirtualLunsRequestDTO> request);

    /// <summary>
    /// Mobile-phone operations start here; the by-customer lookup for the same DTO continues in the
    /// next part of the interface.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMobilePhones")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhones(Request request);

    /// <summary>
    /// The Request&lt;int&gt; payload is, by the method name, a model key, and the response type
    /// matches the unfiltered phone list above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementMobilePhoneByModel")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhoneByModel(Request<int> request);
}
