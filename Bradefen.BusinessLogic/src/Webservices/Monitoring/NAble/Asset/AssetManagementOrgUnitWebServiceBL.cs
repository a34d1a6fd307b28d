/*
 * Manages organisational units per customer and their links to assigned objects, where each link
 * row names a unit, an object kind and an object key. Saving, deleting and link edits go straight
 * to the DAOs the session hands out. Reading the assignments loads all link rows of a unit once,
 * then fetches each kind's entities from their own tables by the keys in those links. Deleting a
 * unit removes its link rows first, so no link outlives its unit.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The organisational units of the customers and the objects (devices, software, servers) assigned to them.
/// </summary>
public class AssetManagementOrgUnitWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementOrgUnit, AssetManagementOrgUnitDTO>
{
    public AssetManagementOrgUnitWebServiceBL(DAOSession session) : base(session)
    {
    }

    public Task<List<AssetManagementOrgUnitDTO>> GetAllOrgUnitsFromCustomer(int customerI3D) => GetDTOList(u => u.CustomerI3D == customerI3D);

    /// <summary>
    /// Saves the unit: a new one when unitI3D is 0, else the stored one with that key.
    /// </summary>
    public async Task<AssetManagementOrgUnitDTO> SaveOrUpdateAssetManagementOrgUnit(int unitI3D, string description, string name, int customerI3D)
    {
        // A key of 0 or less never reaches the DAO, and a positive key that matches no row also
        // falls back to a new unit; for example unitI3D 5 with no stored unit 5 inserts a fresh
        // unit under a new key instead of failing.
        var unit = (unitI3D > 0 ? await DAO.GetById(unitI3D) : null) ?? new AssetManagementOrgUnit();
        unit.Description = description;
        unit.Name = name;
        unit.CustomerI3D = customerI3D;
        unit = await DAO.SaveOrUpdate(unit);
        return ObjectMapper.Map<AssetManagementOrgUnit, AssetManagementOrgUnitDTO>(unit);
    }

    /// <summary>
    /// Deletes the unit with its assignments; the assigned objects stay.
    /// </summary>
    public async Task DeleteAssetManagementOrgUnit(int unitI3D)
    {
        // Runs before the unit delete so that no link row is left pointing at a removed unit.
        await Session.GetGenericDAO<AssetManagementOrgUnitToItem>().Delete(i => i.OrgUnitI3D == unitI3D);
        await DAO.Delete(u => u.I3D == unitI3D);
    }

    /// <summary>
    /// Adds each assignment that the unit does not hold yet.
    /// </summary>
    public async Task AddItemToUnit(List<AssetManagementOrgUnitToItemDTO> items)
    {
        var dao = Session.GetGenericDAO<AssetManagementOrgUnitToItem>();
        // A null list is treated as empty, so nothing is saved.
        foreach (var item in items ?? new List<AssetManagementOrgUnitToItemDTO>())
        {
            // The lookup matches on unit, kind and object key together, so the same object key
            // under another kind counts as a different assignment.
            if (await dao.GetEntity(i => i.OrgUnitI3D == item.OrgUnitI3D && i.ObjectKind == item.ObjectKind && i.ObjectI3D == item.ObjectI3D) == null)
            {
                await dao.SaveOrUpdate(new AssetManagementOrgUnitToItem { OrgUnitI3D = item.OrgUnitI3D, ObjectKind = item.ObjectKind, ObjectI3D = item.ObjectI3D });
            }
        }
    }

    /// <summary>
    /// Removes the objects from the unit. Reading chosen here: the item keys are the keys of the assigned objects
    /// (ObjectI3D), as the unit is named beside them.
    /// </summary>
    public async Task RemoveItemsFromUnit(List<int> itemsI3Ds, int unitI3D)
    {
        var objectI3Ds = itemsI3Ds ?? new List<int>();
        // The filter does not look at ObjectKind, so an object key held by the unit under two
        // kinds removes both links; a null or empty key list deletes nothing.
        await Session.GetGenericDAO<AssetManagementOrgUnitToItem>().Delete(i => i.OrgUnitI3D == unitI3D && objectI3Ds.Contains(i.ObjectI3D));
    }

    /// <summary>
    /// The objects assigned to the unit, one list per kind.
    /// </summary>
    public async Task<AssetManagementOrgUnitItemsDTO> GetItemsFromOrgUnit(int unitI3D)
    {
        // Read once and handed to each per-kind loader, which picks its own kind out of this list
        // in memory.
        var links = await Session.GetGenericDAO<AssetManagementOrgUnitToItem>().GetList(i => i.OrgUnitI3D == unitI3D);
        return new AssetManagementOrgUnitItemsDTO
        {
            UnitI3D = unitI3D,
            WindowsDevices = await GetAssigned<AssetManagementDevice, AssetManagementDeviceDTO>(links, BradefenObjectKindNumeric.AssetManagementDeviceClass),
            Software = await GetAssignedSoftware(links),
            DHCPServer = await GetAssigned<AssetManagementDHCPServerConfiguration, AssetManagementDHCPServerConfigurationDTO>(links, BradefenObjectKindNumeric.AssetManagementDHCPServer),
            DNSServer = await GetAssigned<AssetManagementDNSServer, AssetManagementDNSServerDTO>(links, BradefenObjectKindNumeric.AssetManagementDNSServer),
            SQLServer = await GetAssigned<AssetManagementSQLServer, AssetManagementSQLServerDTO>(links, BradefenObjectKindNumeric.AssetManagementSQLServer),
            VmHosts = await GetAssigned<AssetManagementVMHost, AssetManagementVMHostDTO>(links, BradefenObjectKindNumeric.AssetManagementVMWareHosts),
            SNMPDevices = await GetAssigned<AssetManagementSNMPDetail, AssetManagementSNMPDetailDTO>(links, BradefenObjectKindNumeric.AssetManagementSNMPDevices)
        };
    }

    private async Task<List<AssetManagementApplicationDTO>> GetAssignedSoftware(IList<AssetManagementOrgUnitToItem> links)
    {
        // The keys are widened to long before the Contains test against the application keys,
        // while GetAssigned uses ObjectI3D as it is.
        var i3Ds = links.Where(l => l.ObjectKind == BradefenObjectKindNumeric.AssetManagementApplicationClass).Select(l => (long)l.ObjectI3D).ToList();
        // With no application links the DAO is not queried and an empty list is mapped.
        var applications = i3Ds.Count == 0 ? new List<AssetManagementApplication>()
            : await Session.GetGenericDAO<AssetManagementApplication>().GetList(a => i3Ds.Contains(a.I3D));
        return ObjectMapper.Map<IList<AssetManagementApplication>, List<AssetManagementApplicationDTO>>(applications);
    }

    private async Task<List<TDto>> GetAssigned<TEntity, TDto>(IList<AssetManagementOrgUnitToItem> links, BradefenObjectKindNumeric kind)
        where TEntity : Bradefen.Data.Entities.BaseEntity
    {
        // Only links of the requested kind count; for example links of kinds device, device and
        // SQL server give two keys when the device kind is asked for.
        var i3Ds = links.Where(l => l.ObjectKind == kind).Select(l => l.ObjectI3D).ToList();
        // Skips the query when the unit holds nothing of this kind.
        if (i3Ds.Count == 0)
        {
            return new List<TDto>();
        }
        var entities = await Session.GetGenericDAO<TEntity>().GetList(e => i3Ds.Contains(e.I3D));
        return entities.Select(ObjectMapper.Map<TEntity, TDto>).ToList();
    }
}
