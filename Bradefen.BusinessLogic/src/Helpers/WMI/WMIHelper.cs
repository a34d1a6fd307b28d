/*
 * Brings the stored BitLocker state of the reported devices in line with one inventory, volumes
 * first and their key protectors second, since each protector row needs its volume's stored key.
 * Volumes match stored rows by device and mount point, case-insensitively. Protectors match by
 * volume key and protector id, compared exactly. Matched rows keep their key and creation time,
 * and unmatched stored rows are flagged deleted, not removed. The incoming DTOs are changed in
 * place before they are mapped to entities and saved.
 */
#nullable enable
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;

namespace Bradefen.BusinessLogic.Helpers.WMI;

/// <summary>
/// Stores what a device's inventory read through WMI, for the parts that are not saved through
/// their own web-service BL.
/// </summary>
public class WMIHelper
{
    private readonly DAOSession _session;

    public WMIHelper(DAOSession session)
    {
        _session = session;
    }

    /// <summary>
    /// Saves the BitLocker volumes of an inventory: a volume (device and mount point) that is
    /// stored already is updated, a new one is inserted, and a stored volume the inventory no
    /// longer reports is marked deleted; the same for each volume's key protectors (by id).
    /// </summary>
    public async Task SaveBitlockerInformationInventoryData(List<AssetManagementBitlockerInformationDTO> inventoried, LoggedInUser user)
    {
        // One timestamp for the whole run, so all rows touched by this call share ChangedAt, and
        // all new rows share CreatedAt.
        var now = DateTime.Now;
        var collected = new BitlockerInformationWMIHelperObject();
        var informationDAO = _session.GetGenericDAO<AssetManagementBitlockerInformation>();
        var deviceI3Ds = inventoried.Select(x => x.DeviceI3D).Distinct().ToList();
        // Rows already flagged deleted are not candidates, so a volume flagged deleted earlier and
        // reported again is inserted as a new row.
        var stored = await informationDAO.GetList(x => deviceI3Ds.Contains(x.DeviceI3D) && !x.IsDeleted);

        foreach (var information in inventoried)
        {
            var existing = stored.FirstOrDefault(x => x.DeviceI3D == information.DeviceI3D && string.Equals(x.MountPoint, information.MountPoint, StringComparison.OrdinalIgnoreCase));
            information.I3D = existing?.I3D ?? 0;
            information.CreatedAt = existing?.CreatedAt ?? now;
            information.ChangedAt = now;
            information.IsDeleted = false;
            (existing == null ? collected.NewInventoriedBitlockerInformation : collected.BitlockerInformationToSave).Add(information);
        }

        // Relies on the keys set in the loop above. With stored volumes 5 (C:) and 6 (D:) and only
        // C: reported, the reported DTO gets I3D 5, so row 6 matches no DTO and is flagged
        // deleted.
        foreach (var gone in stored.Where(x => inventoried.All(i => i.I3D != x.I3D)))
        {
            gone.IsDeleted = true;
            gone.ChangedAt = now;
            await informationDAO.SaveOrUpdate(gone);
        }

        foreach (var information in collected.BitlockerInformationToSave.Concat(collected.NewInventoriedBitlockerInformation))
        {
            // Writing the saved key back gives each new volume its generated key, which its
            // protectors then take as their parent id.
            information.I3D = (await informationDAO.SaveOrUpdate(ObjectMapper.Map<AssetManagementBitlockerInformationDTO, AssetManagementBitlockerInformation>(information))).I3D;
            foreach (var keyProtector in information.KeyProtectors.EmptyIfNull())
            {
                keyProtector.AssetManagementBitlockerInformationI3D = information.I3D;
                collected.BitlockerInformationKeyProtectorsToSave.Add(keyProtector);
            }
        }

        var keyProtectorDAO = _session.GetGenericDAO<AssetManagementBitlockerInformationKeyProtector>();
        // Built after the volume saves, so it also holds the keys of new volumes. Only protectors
        // of volumes in this inventory are read.
        var informationI3Ds = inventoried.Select(x => x.I3D).ToList();
        var storedKeyProtectors = await keyProtectorDAO.GetList(x => informationI3Ds.Contains(x.AssetManagementBitlockerInformationI3D) && !x.IsDeleted);
        foreach (var keyProtector in collected.BitlockerInformationKeyProtectorsToSave)
        {
            var existing = storedKeyProtectors.FirstOrDefault(x => x.AssetManagementBitlockerInformationI3D == keyProtector.AssetManagementBitlockerInformationI3D && x.KeyProtectorId == keyProtector.KeyProtectorId);
            keyProtector.I3D = existing?.I3D ?? 0;
            keyProtector.CreatedAt = existing?.CreatedAt ?? now;
            keyProtector.ChangedAt = now;
            keyProtector.IsDeleted = false;
            await keyProtectorDAO.SaveOrUpdate(ObjectMapper.Map<AssetManagementBitlockerInformationKeyProtectorDTO, AssetManagementBitlockerInformationKeyProtector>(keyProtector));
        }

        // Reported protectors new to the store keep I3D 0 here, so only stored rows whose key no
        // reported protector took over in the loop above are flagged deleted.
        foreach (var gone in storedKeyProtectors.Where(x => collected.BitlockerInformationKeyProtectorsToSave.All(k => k.I3D != x.I3D)))
        {
            gone.IsDeleted = true;
            gone.ChangedAt = now;
            await keyProtectorDAO.SaveOrUpdate(gone);
        }
    }
}
