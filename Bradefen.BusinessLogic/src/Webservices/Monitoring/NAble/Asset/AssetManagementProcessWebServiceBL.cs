/*
 * Reads and writes a customer's business processes and the assets linked to them, where each link
 * names an object kind and a key. Loading a process's items reads its link rows once, groups the
 * keys by kind and fetches each kind from its own table, then maps the whole set to one DTO.
 * Saving rebuilds the asset link list from the DTO before a single SaveOrUpdate of the process.
 * Deleting removes the link rows before the process row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Processes;
using Bradefen.Data.WebServices.Monitoring.Processes;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The business processes of a customer and the assets they rest on, read and written as DTOs.
/// </summary>
public class AssetManagementProcessWebServiceBL : BaseBL
{
    public AssetManagementProcessWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementProcessDTO>> GetProcesses(int customerI3D)
    {
        var processes = await Session.GetGenericDAO<AssetManagementProcess>().GetList(p => p.Customer.I3D == customerI3D);
        return ObjectMapper.Map<IList<AssetManagementProcess>, List<AssetManagementProcessDTO>>(processes);
    }

    /// <summary>
    /// The assets assigned to the process, each kind from its own table.
    /// </summary>
    public async Task<AssetManagementProcessItemsDTO> GetProcessItems(int processI3D)
    {
        var assets = await Session.GetGenericDAO<AssetManagementProcessToAsset>().GetList(a => a.Process.I3D == processI3D);
        // Local helper that picks the keys of one kind from the links already read; it does not
        // query again.
        List<long> IdsOf(BradefenObjectKindNumeric kind) => assets.Where(a => a.ObjectKind == kind).Select(a => a.ObjectI3D).ToList();
        async Task<List<T>> Load<T>(BradefenObjectKindNumeric kind) where T : Bradefen.Data.Entities.BaseEntity
        {
            // Link keys are held as long and narrowed to int here for the Contains test on I3D;
            // Applications and Services below skip Load and test the long keys as read.
            var ids = IdsOf(kind).Select(i => (int)i).ToList();
            // There is no early return for an empty key list, so a kind with no links still
            // reaches the DAO with a list that matches no row.
            return (await Session.GetGenericDAO<T>().GetList(e => ids.Contains(e.I3D))).ToList();
        }

        var applicationI3Ds = IdsOf(BradefenObjectKindNumeric.AssetManagementApplicationClass);
        var serviceI3Ds = IdsOf(BradefenObjectKindNumeric.AssetManagementService);
        var items = new AssetManagementProcessItems
        {
            ProcessI3D = processI3D,
            Devices = await Load<AssetManagementDevice>(BradefenObjectKindNumeric.AssetManagementDeviceClass),
            Applications = (await Session.GetGenericDAO<AssetManagementApplication>().GetList(a => applicationI3Ds.Contains(a.I3D))).ToList(),
            Services = (await Session.GetGenericDAO<AssetManagementService>().GetList(s => serviceI3Ds.Contains(s.I3D))).ToList(),
            DHCPServer = await Load<AssetManagementDHCPServerConfiguration>(BradefenObjectKindNumeric.AssetManagementDHCPServer),
            VMWareHost = await Load<AssetManagementVMHost>(BradefenObjectKindNumeric.AssetManagementVMWareHosts),
            VMWareMachine = await Load<AssetManagementVMMachine>(BradefenObjectKindNumeric.AssetManagementVMWareMachine),
            SQLServer = await Load<AssetManagementSQLServer>(BradefenObjectKindNumeric.AssetManagementSQLServer),
            SQLInstances = await Load<AssetManagementSQLInstance>(BradefenObjectKindNumeric.AssetManagementSQLInstance),
            SQLDatabases = await Load<AssetManagementSQLDatabase>(BradefenObjectKindNumeric.AssetManagementSQLDatabase),
            SNMPDevices = await Load<AssetManagementSNMPDetail>(BradefenObjectKindNumeric.AssetManagementSNMPDevices),
        };
        // These four kinds are added with AddRange to lists the items object already holds, not
        // set in the initializer.
        items.ExchangeServer.AddRange(await Load<AssetManagementExServer>(BradefenObjectKindNumeric.AssetManagementExServer));
        items.IISServer.AddRange(await Load<AssetManagementIISServer>(BradefenObjectKindNumeric.AssetManagementIISServer));
        items.DNSServer.AddRange(await Load<AssetManagementDNSServer>(BradefenObjectKindNumeric.AssetManagementDNSServer));
        items.HyperVServer.AddRange(await Load<AssetManagementHVSystemService>(BradefenObjectKindNumeric.AssetManagementHyperVisorSystemService));

        // One map call turns the whole entity set into the DTO, so every list must be filled
        // before this point.
        return ObjectMapper.Map<AssetManagementProcessItems, AssetManagementProcessItemsDTO>(items);
    }

    /// <summary>
    /// Saves the process with its asset list; assets no longer in the list are removed.
    /// </summary>
    public async Task<AssetManagementProcessDTO> SaveProcess(AssetManagementProcessDTO processDTO)
    {
        Guard.NotNull(processDTO, nameof(processDTO));

        var dao = Session.GetGenericDAO<AssetManagementProcess>();
        // A positive key that matches no stored process falls back to a new one, as does a key of
        // 0 or less.
        var process = processDTO.I3D > 0 ? await dao.GetById(processDTO.I3D) ?? new AssetManagementProcess() : new AssetManagementProcess();
        process.Name = processDTO.Name;
        process.Status = processDTO.Status;
        // A DTO without customer clears the link; otherwise the customer is read again by key and
        // the stored entity is attached.
        process.Customer = processDTO.Customer == null ? null : await Session.GetGenericDAO<CustomerCompact>().GetById(processDTO.Customer.I3D);
        // Clearing and re-adding makes the DTO's list the complete new asset list; a null DTO list
        // leaves the process with no assets.
        process.Assets.Clear();
        foreach (var asset in processDTO.Assets ?? new List<AssetManagementProcessToAssetDTO>())
        {
            process.Assets.Add(new AssetManagementProcessToAsset { Process = process, ObjectKind = asset.ObjectKind, ObjectI3D = asset.ObjectI3D });
        }

        process = await dao.SaveOrUpdate(process);
        return ObjectMapper.Map<AssetManagementProcess, AssetManagementProcessDTO>(process);
    }

    public async Task DeleteProcess(AssetManagementProcessDTO processDTO)
    {
        Guard.NotNull(processDTO, nameof(processDTO));
        var processI3D = processDTO.I3D;
        // Links are removed before the process row so no link is left referring to a deleted
        // process.
        await Session.GetGenericDAO<AssetManagementProcessToAsset>().Delete(a => a.Process.I3D == processI3D);
        await Session.GetGenericDAO<AssetManagementProcess>().Delete(p => p.I3D == processI3D);
    }
}
