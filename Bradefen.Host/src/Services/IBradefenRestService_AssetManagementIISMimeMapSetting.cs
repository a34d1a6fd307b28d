/*
 * Declares the read and save routes for IIS MIME map settings. Reads come in two forms, either
 * every setting through a payload-free Request or those of one server through an integer key. A
 * save takes a single DTO.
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
    /// The plain Request carries no selector, so this read is not narrowed by anything in the body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISMimeMapSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISMimeMapSettingDTO>> GetAllAssetManagementIISMimeMapSettings(Request request);

    /// <summary>
    /// The integer payload is the only thing that narrows the result to one IIS server's MIME map
    /// settings.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISMimeMapSettingByIISServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISMimeMapSettingDTO>> GetAllAssetManagementIISMimeMapSettingByIISServer(Request<int> request);

    /// <summary>
    /// Saves a single MIME map setting DTO per call and returns a Response typed with that DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementIISMimeMapSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISMimeMapSettingDTO>> SaveAssetManagementIISMimeMapSetting(Request<AssetManagementIISMimeMapSettingDTO> request);
}
