/*
 * Reads, saves and deletes switches, their ports and the ports' links to assets and VLans, each
 * read going through a private query method that narrows one table by the non-null lists of its
 * filter. With LoadAllInformation the reads fill in children with one extra query per level rather
 * than per row. Switches pull their ports through GetSwitchPortsByFilter, which pulls the VLan
 * links and asks AssetManagementVLanWebServiceBL for the VLans. Deletes first read the matching
 * keys, then remove link rows before ports and ports before the switches they name by SwitchI3D.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Network;

/// <summary>
/// Switches of a customer with their ports and the ports' links to assets and VLans, read, saved
/// and deleted by filter. A filter list left null does not restrict by that field.
/// </summary>
public class AssetManagementSwitchWebServiceBL : BaseBL
{
    public AssetManagementSwitchWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Maps the matching switches to DTOs. With LoadAllInformation set, the ports of all of them
    /// are fetched in one call and handed out by SwitchI3D, so the number of switches does not
    /// multiply the queries.
    /// </summary>
    public async Task<List<AssetManagementSwitchDTO>> GetSwitchesByFilter(AssetManagementSwitchFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var result = ObjectMapper.Map<List<AssetManagementSwitch>, List<AssetManagementSwitchDTO>>(await QuerySwitches(filter));

        // The Count check skips the port query when no switch matched, since an empty SwitchI3Ds
        // list could only return nothing.
        if (filter.LoadAllInformation && result.Count > 0)
        {
            // LoadAllInformation = true here also loads each port's VLans. The VLans come without
            // their address pairs, because GetSwitchPortsByFilter builds its VLan filter without
            // LoadAllInformation.
            var ports = await GetSwitchPortsByFilter(new AssetManagementSwitchPortFilter { SwitchI3Ds = result.Select(s => s.I3D).ToList(), LoadAllInformation = true });
            foreach (var networkSwitch in result)
            {
                // Example: ports come back for switches 5 and 7 together, and switch 5 keeps only
                // those with SwitchI3D 5. A switch without ports gets an empty list, not null.
                networkSwitch.Ports = ports.Where(p => p.SwitchI3D == networkSwitch.I3D).ToList();
            }
        }

        return result;
    }

    /// <summary>
    /// Saves the switches. Where a switch brings its ports (Ports not null), they are saved with it.
    /// </summary>
    public async Task<List<AssetManagementSwitchDTO>> SaveOrUpdateSwitches(List<AssetManagementSwitchDTO> switches)
    {
        var dao = Session.GetGenericDAO<AssetManagementSwitch>();
        var portDao = Session.GetGenericDAO<AssetManagementSwitchPort>();
        var result = new List<AssetManagementSwitchDTO>();
        // A null list is treated as empty and gives an empty result. Switches are saved one by one
        // in list order.
        foreach (var dto in switches ?? new List<AssetManagementSwitchDTO>())
        {
            // The DTO is mapped to an entity and saved, and the entity the save returns is mapped
            // back. The result therefore carries its I3D, which the ports below need.
            var saved = ObjectMapper.Map<AssetManagementSwitch, AssetManagementSwitchDTO>(
                await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementSwitchDTO, AssetManagementSwitch>(dto)));

            // With Ports null, the switch's ports are not touched and the returned switch keeps
            // whatever the mapping gave it. An empty list saves nothing and returns an empty list.
            // Stored ports that are missing from the list are not deleted by this method.
            if (dto.Ports != null)
            {
                saved.Ports = new List<AssetManagementSwitchPortDTO>();
                foreach (var portDto in dto.Ports)
                {
                    var port = ObjectMapper.Map<AssetManagementSwitchPortDTO, AssetManagementSwitchPort>(portDto);
                    // Binds each port to the saved switch's key, overriding any SwitchI3D the port
                    // DTO brought. This is what ties the ports of a switch that had no key before
                    // this save.
                    port.SwitchI3D = saved.I3D;
                    saved.Ports.Add(ObjectMapper.Map<AssetManagementSwitchPort, AssetManagementSwitchPortDTO>(await portDao.SaveOrUpdate(port)));
                }
            }

            result.Add(saved);
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching switches with their ports and the ports' links.
    /// </summary>
    public async Task DeleteSwitchesByFilter(AssetManagementSwitchFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The keys are read first so the dependent deletes below can filter by them. No match
        // returns before any delete runs, while an all-null filter matches, and so deletes, every
        // switch.
        var switchI3Ds = (await QuerySwitches(filter)).Select(s => s.I3D).ToList();
        if (switchI3Ds.Count == 0)
        {
            return;
        }

        // Ports, and the link rows that DeleteSwitchPortsByFilter removes with them, go before the
        // switches they refer to.
        await DeleteSwitchPortsByFilter(new AssetManagementSwitchPortFilter { SwitchI3Ds = switchI3Ds });
        await Session.GetGenericDAO<AssetManagementSwitch>().Delete(s => switchI3Ds.Contains(s.I3D));
    }

    public async Task<List<AssetManagementSwitchPortDTO>> GetSwitchPortsByFilter(AssetManagementSwitchPortFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var result = ObjectMapper.Map<List<AssetManagementSwitchPort>, List<AssetManagementSwitchPortDTO>>(await QuerySwitchPorts(filter));

        // The VLan links of all ports come in one query and the VLans in a second call, and both
        // are joined in memory per port.
        if (filter.LoadAllInformation && result.Count > 0)
        {
            var assignments = await QuerySwitchPortToVlanAssignments(new AssetManagementSwitchPortToVlanAssignmentFilter { PortI3Ds = result.Select(p => p.I3D).ToList() });
            // Distinct asks only once for a VLan shared by several ports.
            var vLanI3Ds = assignments.Select(a => a.VLanI3D).Distinct().ToList();
            // With no links, the VLan call is skipped. The VLan BL is built on the same Session.
            var vLans = vLanI3Ds.Count == 0
                ? new List<AssetManagementVLanDTO>()
                : await new AssetManagementVLanWebServiceBL(Session).GetVLansByFilter(new AssetManagementVLanFilter { I3Ds = vLanI3Ds });
            foreach (var port in result)
            {
                // Example: links (port 1, VLan 10), (port 1, VLan 11) and (port 2, VLan 10) give
                // port 1 VLans 10 and 11 and port 2 VLan 10. A port without links gets an empty
                // list, and a link whose VLan key was not returned adds nothing.
                var portVLanI3Ds = assignments.Where(a => a.PortI3D == port.I3D).Select(a => a.VLanI3D).ToList();
                port.VLans = vLans.Where(v => portVLanI3Ds.Contains(v.I3D)).ToList();
            }
        }

        return result;
    }

    /// <summary>
    /// Deletes the matching ports with their links to assets and VLans.
    /// </summary>
    public async Task DeleteSwitchPortsByFilter(AssetManagementSwitchPortFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Keys are read once so that all three deletes act on the same ports. No match returns
        // without deleting.
        var portI3Ds = (await QuerySwitchPorts(filter)).Select(p => p.I3D).ToList();
        if (portI3Ds.Count == 0)
        {
            return;
        }

        // Both link tables refer to ports by PortI3D and are cleared before the ports themselves.
        await Session.GetGenericDAO<AssetManagementSwitchPortToAssetAssignment>().Delete(a => portI3Ds.Contains(a.PortI3D));
        await Session.GetGenericDAO<AssetManagementSwitchPortToVlanAssignment>().Delete(a => portI3Ds.Contains(a.PortI3D));
        await Session.GetGenericDAO<AssetManagementSwitchPort>().Delete(p => portI3Ds.Contains(p.I3D));
    }

    public async Task<List<AssetManagementSwitchPortToAssetAssignmentDTO>> GetSwitchPortToAssetAssignmentsByFilter(AssetManagementSwitchPortToAssetAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return ObjectMapper.Map<List<AssetManagementSwitchPortToAssetAssignment>, List<AssetManagementSwitchPortToAssetAssignmentDTO>>(await QuerySwitchPortToAssetAssignments(filter));
    }

    public async Task DeleteSwitchPortToAssetAssignmentsByFilter(AssetManagementSwitchPortToAssetAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The delete runs by the keys the query found, and a zero count skips it.
        var i3Ds = (await QuerySwitchPortToAssetAssignments(filter)).Select(a => a.I3D).ToList();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementSwitchPortToAssetAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }
    }

    public async Task<List<AssetManagementSwitchPortToVlanAssignmentDTO>> GetSwitchPortToVlanAssignmentsByFilter(AssetManagementSwitchPortToVlanAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return ObjectMapper.Map<List<AssetManagementSwitchPortToVlanAssignment>, List<AssetManagementSwitchPortToVlanAssignmentDTO>>(await QuerySwitchPortToVlanAssignments(filter));
    }

    public async Task DeleteSwitchPortToVlanAssignmentsByFilter(AssetManagementSwitchPortToVlanAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var i3Ds = (await QuerySwitchPortToVlanAssignments(filter)).Select(a => a.I3D).ToList();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementSwitchPortToVlanAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }
    }

    /// <summary>
    /// Every non-null list adds a Contains condition, and the conditions combine with AND. A null
    /// list leaves that field free, while an empty list matches no row. Example: CustomerI3Ds {4}
    /// with CustomerSiteI3Ds {9} gives customer 4's switches at site 9.
    /// </summary>
    private async Task<List<AssetManagementSwitch>> QuerySwitches(AssetManagementSwitchFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementSwitch>().Query();
        if (filter.I3Ds != null) query = query.Where(s => filter.I3Ds.Contains(s.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(s => filter.CustomerI3Ds.Contains(s.CustomerI3D));
        if (filter.CustomerSiteI3Ds != null) query = query.Where(s => filter.CustomerSiteI3Ds.Contains(s.CustomerSiteI3D));
        if (filter.CustomerAssignmentI3Ds != null) query = query.Where(s => filter.CustomerAssignmentI3Ds.Contains(s.CustomerAssignmentI3D));
        return await query.ToListAsync();
    }

    /// <summary>
    /// Same rule as QuerySwitches: null lists do not restrict, and non-null lists are ANDed.
    /// </summary>
    private async Task<List<AssetManagementSwitchPort>> QuerySwitchPorts(AssetManagementSwitchPortFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementSwitchPort>().Query();
        if (filter.I3Ds != null) query = query.Where(p => filter.I3Ds.Contains(p.I3D));
        if (filter.SwitchI3Ds != null) query = query.Where(p => filter.SwitchI3Ds.Contains(p.SwitchI3D));
        return await query.ToListAsync();
    }

    /// <summary>
    /// Null lists do not restrict, and non-null lists are ANDed over key, port and asset.
    /// </summary>
    private async Task<List<AssetManagementSwitchPortToAssetAssignment>> QuerySwitchPortToAssetAssignments(AssetManagementSwitchPortToAssetAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementSwitchPortToAssetAssignment>().Query();
        if (filter.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter.PortI3Ds != null) query = query.Where(a => filter.PortI3Ds.Contains(a.PortI3D));
        if (filter.AssetI3Ds != null) query = query.Where(a => filter.AssetI3Ds.Contains(a.AssetI3D));
        return await query.ToListAsync();
    }

    /// <summary>
    /// Null lists do not restrict, and non-null lists are ANDed over key, port and VLan.
    /// </summary>
    private async Task<List<AssetManagementSwitchPortToVlanAssignment>> QuerySwitchPortToVlanAssignments(AssetManagementSwitchPortToVlanAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementSwitchPortToVlanAssignment>().Query();
        if (filter.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter.PortI3Ds != null) query = query.Where(a => filter.PortI3Ds.Contains(a.PortI3D));
        if (filter.VLanI3Ds != null) query = query.Where(a => filter.VLanI3Ds.Contains(a.VLanI3D));
        return await query.ToListAsync();
    }
}
