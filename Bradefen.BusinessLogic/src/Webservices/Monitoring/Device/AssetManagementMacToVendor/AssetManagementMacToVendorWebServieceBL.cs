using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Device.AssetManagementMacToVendor;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device.AssetManagementMacToVendor;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Device.AssetManagementMacToVendor;

/// <summary>
/// The vendors of network cards by MAC address, for remote clients.
/// </summary>
public class AssetManagementMacToVendorWebServieceBL : BaseBL
{
    public AssetManagementMacToVendorWebServieceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The entries that match the filter: its id (when not 0), its MAC address and its list of MAC
    /// addresses (each when given).
    /// </summary>
    public async Task<List<AssetManagementMacToVendorObjectDTO>> GetAssetManagementMacToVendorObjectsByFilter(AssetManagementMacToVendorObjectFilter filter)
    {
        var i3D = filter?.I3D ?? 0;
        var macAddress = filter?.MacAddress;
        var macAddresses = filter?.MacAddressList ?? new List<string>();

        var entries = await Session.GetGenericDAO<AssetManagementMacToVendorObject>().GetEntityList(m =>
            (i3D == 0 || m.I3D == i3D) &&
            (macAddress == null || m.MacAddress == macAddress) &&
            (macAddresses.Count == 0 || macAddresses.Contains(m.MacAddress)));
        return entries.Select(ObjectMapper.Map<AssetManagementMacToVendorObject, AssetManagementMacToVendorObjectDTO>).ToList();
    }

    /// <summary>
    /// Saves each entry (a new one when its id is 0) and returns them as stored.
    /// </summary>
    public async Task<List<AssetManagementMacToVendorObjectDTO>> SaveOrUpdateMacToVendorObjects(List<AssetManagementMacToVendorObjectDTO> macToVendorObjects)
    {
        var dao = Session.GetGenericDAO<AssetManagementMacToVendorObject>();
        var saved = new List<AssetManagementMacToVendorObjectDTO>();
        foreach (var dto in macToVendorObjects ?? new List<AssetManagementMacToVendorObjectDTO>())
        {
            var entity = (dto.I3D > 0 ? await dao.GetById(dto.I3D) : null) ?? new AssetManagementMacToVendorObject();
            entity.MacAddress = dto.MacAddress;
            entity.VendorName = dto.VendorName;
            entity = await dao.SaveOrUpdate(entity);
            saved.Add(ObjectMapper.Map<AssetManagementMacToVendorObject, AssetManagementMacToVendorObjectDTO>(entity));
        }
        return saved;
    }

    public async Task<Result> DeleteMacToVendorObject(AssetManagementMacToVendorObjectDTO macToVendorObject)
    {
        if (macToVendorObject == null || macToVendorObject.I3D <= 0)
            return Result.AsError("No entry given.");

        var i3D = macToVendorObject.I3D;
        var deleted = await Session.GetGenericDAO<AssetManagementMacToVendorObject>().Delete(m => m.I3D == i3D);
        return deleted > 0 ? Result.AsSuccess() : Result.AsError("The entry does not exist.");
    }
}
