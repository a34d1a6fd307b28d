/*
 * Serves IIS MIME map settings through the partial BradefenRestService: all settings, the settings
 * of one IIS server, and saving one setting. Every method resolves
 * AssetManagementIISMimeMapSettingWebServiceBL from the Session, calls it once and wraps the
 * outcome, and the endpoints keep no state between calls. The read calls return lists that are
 * passed to Response.Determine with an error text. The save call returns a BL Result, which is
 * converted with Response.FromBLResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    /// <summary>
    ///     Loads IISMimeMapSetting
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request))]
    public async Task<Response<AssetManagementIISMimeMapSettingDTO>> GetAllAssetManagementIISMimeMapSettings(Request request)
    {
        // The plain Request carries no payload, so this call loads every MIME map setting with no
        // filter.
        IList<AssetManagementIISMimeMapSettingDTO> assetManagementIISMimeMapSettings = await this.Session.GetBL<AssetManagementIISMimeMapSettingWebServiceBL>()
            .GetAllAssetManagementIISMimeMapSetting();
        return Response<AssetManagementIISMimeMapSettingDTO>.Determine(assetManagementIISMimeMapSettings, "Could not get a IIS Mime Map Setting");
    }

    /// <summary>
    /// The int in request.Data is the IIS server I3D that the business layer uses to filter the
    /// MIME map settings.
    /// </summary>
    [Validation(Type = typeof(Request<int>))]
    public async Task<Response<AssetManagementIISMimeMapSettingDTO>> GetAllAssetManagementIISMimeMapSettingByIISServer(Request<int> request)
    {
        IList<AssetManagementIISMimeMapSettingDTO> assetManagementIISMimeMapSettings = await this.Session.GetBL<AssetManagementIISMimeMapSettingWebServiceBL>()
            .GetAllAssetManagementIISMimeMapSettingByIISServerI3D(request.Data);
        return Response<AssetManagementIISMimeMapSettingDTO>.Determine(assetManagementIISMimeMapSettings, "Could not get a IIS Mime Map Setting ofr IIS Server I3D");
    }

    /// <summary>
    ///     Save a existing IISMimeMapSetting
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request<AssetManagementIISMimeMapSettingDTO>))]
    public async Task<Response<AssetManagementIISMimeMapSettingDTO>> SaveAssetManagementIISMimeMapSetting(
        Request<AssetManagementIISMimeMapSettingDTO> request)
    {
        // Saving goes through the same business class as the reads, and the request DTO is
        // forwarded unchanged.
        Result<AssetManagementIISMimeMapSettingDTO> blResult = await this.Session.GetBL<AssetManagementIISMimeMapSettingWebServiceBL>()
            .SaveAssetManagementIISMimeMapSetting(request.Data);

        return Response<AssetManagementIISMimeMapSettingDTO>.FromBLResult(blResult);
    }
}
