/*
 * Declares SNMP OID routes for three entities: vendors, devices and settings. Each has a read by
 * its own filter type, a single-record save-or-update and a delete. Every operation is an
 * authenticated POST named after its method that returns a Task and resolves extra types through
 * KnownTypes.GetKnownTypes. The vendor and device deletes take one integer id, while the setting
 * delete takes a list of ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.SNMP;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.SNMP;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.SNMP;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// An SNMPVendorFilter selects which vendor DTOs are returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonSNMPOidVendorsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSNMPOidVendorDTO>> GetMonSNMPOidVendorsByFilter(Request<SNMPVendorFilter> request);

    /// <summary>
    /// Takes and returns one vendor DTO; there is no batch form.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonSNMPOidVendor")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSNMPOidVendorDTO>> SaveOrUpdateMonSNMPOidVendor(Request<MonSNMPOidVendorDTO> request);

    /// <summary>
    /// Deletes one vendor by integer id and returns the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonSNMPOidVendor")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonSNMPOidVendor(Request<int> request);

    /// <summary>
    /// Devices use their own SNMPDeviceFilter, independent of the vendor filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonSNMPOidDevicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSNMPOidDeviceDTO>> GetMonSNMPOidDevicesByFilter(Request<SNMPDeviceFilter> request);

    /// <summary>
    /// Saves a single device DTO and replies with the same type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonSNMPOidDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSNMPOidDeviceDTO>> SaveOrUpdateMonSNMPOidDevice(Request<MonSNMPOidDeviceDTO> request);

    /// <summary>
    /// Deletes one device by integer id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonSNMPOidDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonSNMPOidDevice(Request<int> request);

    /// <summary>
    /// An SNMPSettingFilter narrows which setting DTOs are returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonSNMPOidSettingsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSNMPOidSettingDTO>> GetMonSNMPOidSettingsByFilter(Request<SNMPSettingFilter> request);

    /// <summary>
    /// Saves one setting DTO per call, although the matching delete accepts several ids.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonSNMPOidSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonSNMPOidSettingDTO>> SaveOrUpdateMonSNMPOidSetting(Request<MonSNMPOidSettingDTO> request);

    /// <summary>
    /// Unlike the vendor and device deletes, this takes a List of ids, so several settings can be
    /// removed in one request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonSNMPOidSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonSNMPOidSetting(Request<List<int>> request);
}
