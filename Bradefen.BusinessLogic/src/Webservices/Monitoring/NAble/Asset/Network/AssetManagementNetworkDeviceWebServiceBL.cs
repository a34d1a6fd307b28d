/*
 * Reads, saves and deletes network devices together with their IP address rows and their links to
 * VLans. Each kind of row has a private Query method that adds one condition per filter list that
 * is set, and the public read and delete methods all go through these. Reading with
 * LoadAllInformation fills each device's addresses and VLans from batch reads over all found
 * devices. Saving replaces a device's addresses only when its DTO brings a list, and deleting
 * devices removes their addresses and VLan links first.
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
/// Network devices of a customer with their addresses and VLan links, read, saved and deleted by
/// filter. A filter list left null does not restrict by that field.
/// </summary>
public class AssetManagementNetworkDeviceWebServiceBL : BaseBL
{
    public AssetManagementNetworkDeviceWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementNetworkDeviceDTO>> GetNetworkDevicesByFilter(AssetManagementNetworkDeviceFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var result = ObjectMapper.Map<List<AssetManagementNetworkDevice>, List<AssetManagementNetworkDeviceDTO>>(await QueryNetworkDevices(filter));

        // Extra data is loaded only when asked for and when a device was found, so an empty result
        // runs no further queries.
        if (filter.LoadAllInformation && result.Count > 0)
        {
            var deviceI3Ds = result.Select(d => d.I3D).ToList();
            // The addresses and VLan links of all found devices are read with one query each and
            // split per device in memory, rather than with one query per device.
            var ips = await QueryNetworkDeviceIPs(new AssetManagementNetworkDeviceIpFilter { NetworkDeviceI3Ds = deviceI3Ds });
            var assignments = await QueryNetworkDeviceToVLanAssignments(new AssetManagementNetworkDeviceToVLanAssignmentFilter { NetworkDeviceI3Ds = deviceI3Ds });
            var vLanI3Ds = assignments.Select(a => a.VLanI3D).Distinct().ToList();
            // Without any links the VLan service is not called; otherwise it gets each VLan key
            // once.
            var vLans = vLanI3Ds.Count == 0
                ? new List<AssetManagementVLanDTO>()
                : await new AssetManagementVLanWebServiceBL(Session).GetVLansByFilter(new AssetManagementVLanFilter { I3Ds = vLanI3Ds });

            foreach (var device in result)
            {
                // Each device gets only the address strings of its own rows, and a device without
                // rows gets an empty list rather than null.
                device.IPAddresses = ips.Where(ip => ip.NetworkDeviceI3D == device.I3D).Select(ip => ip.IPAddress).ToList();
                var deviceVLanI3Ds = assignments.Where(a => a.NetworkDeviceI3D == device.I3D).Select(a => a.VLanI3D).ToList();
                // A link whose VLan was not returned adds nothing, so VLans can hold fewer items
                // than the device has links.
                device.VLans = vLans.Where(v => deviceVLanI3Ds.Contains(v.I3D)).ToList();
            }
        }

        return result;
    }

    /// <summary>
    /// Saves the devices. Where a device brings its addresses (IPAddresses not null), its stored
    /// addresses are replaced by them.
    /// </summary>
    public async Task<List<AssetManagementNetworkDeviceDTO>> SaveOrUpdateNetworkDevices(List<AssetManagementNetworkDeviceDTO> devices)
    {
        var dao = Session.GetGenericDAO<AssetManagementNetworkDevice>();
        var ipDao = Session.GetGenericDAO<AssetManagementNetworkDeviceIp>();
        var result = new List<AssetManagementNetworkDeviceDTO>();
        // A null list saves nothing and returns an empty list.
        foreach (var dto in devices ?? new List<AssetManagementNetworkDeviceDTO>())
        {
            // The address rows below are tied to saved.I3D, the key of the stored device, rather
            // than to the key in the incoming DTO.
            var saved = ObjectMapper.Map<AssetManagementNetworkDevice, AssetManagementNetworkDeviceDTO>(
                await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementNetworkDeviceDTO, AssetManagementNetworkDevice>(dto)));

            // A null list leaves the stored addresses untouched and an empty list deletes them
            // all; otherwise the old rows go and one row per given address is saved, duplicates
            // included.
            if (dto.IPAddresses != null)
            {
                await ipDao.Delete(ip => ip.NetworkDeviceI3D == saved.I3D);
                foreach (var address in dto.IPAddresses)
                {
                    await ipDao.Save(new AssetManagementNetworkDeviceIp { NetworkDeviceI3D = saved.I3D, IPAddress = address });
                }
                // The returned DTO carries the addresses just written.
                saved.IPAddresses = dto.IPAddresses;
            }

            result.Add(saved);
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching devices with their addresses and VLan links.
    /// </summary>
    public async Task DeleteNetworkDevicesByFilter(AssetManagementNetworkDeviceFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The devices are picked with the same filter as for reading, so a filter with every list
        // null matches every device.
        var deviceI3Ds = (await QueryNetworkDevices(filter)).Select(d => d.I3D).ToList();
        if (deviceI3Ds.Count == 0)
        {
            return;
        }

        // Addresses and VLan links are deleted before the devices so that none is left pointing at
        // a deleted device.
        await Session.GetGenericDAO<AssetManagementNetworkDeviceIp>().Delete(ip => deviceI3Ds.Contains(ip.NetworkDeviceI3D));
        await Session.GetGenericDAO<AssetManagementNetworkDeviceToVLanAssignment>().Delete(a => deviceI3Ds.Contains(a.NetworkDeviceI3D));
        await Session.GetGenericDAO<AssetManagementNetworkDevice>().Delete(d => deviceI3Ds.Contains(d.I3D));
    }

    public async Task<List<AssetManagementNetworkDeviceIpDTO>> GetNetworkDeviceIPsByFilter(AssetManagementNetworkDeviceIpFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return ObjectMapper.Map<List<AssetManagementNetworkDeviceIp>, List<AssetManagementNetworkDeviceIpDTO>>(await QueryNetworkDeviceIPs(filter));
    }

    public async Task DeleteNetworkDeviceIPsByFilter(AssetManagementNetworkDeviceIpFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Keys are read first and the delete runs only when something matched; a filter with every
        // list null matches every address row.
        var ipI3Ds = (await QueryNetworkDeviceIPs(filter)).Select(ip => ip.I3D).ToList();
        if (ipI3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementNetworkDeviceIp>().Delete(ip => ipI3Ds.Contains(ip.I3D));
        }
    }

    public async Task<List<AssetManagementNetworkDeviceToVLanAssignmentDTO>> GetNetworkDeviceToVLanAssignmentsByFilter(AssetManagementNetworkDeviceToVLanAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return ObjectMapper.Map<List<AssetManagementNetworkDeviceToVLanAssignment>, List<AssetManagementNetworkDeviceToVLanAssignmentDTO>>(await QueryNetworkDeviceToVLanAssignments(filter));
    }

    public async Task DeleteNetworkDeviceToVLanAssignmentsByFilter(AssetManagementNetworkDeviceToVLanAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var i3Ds = (await QueryNetworkDeviceToVLanAssignments(filter)).Select(a => a.I3D).ToList();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementNetworkDeviceToVLanAssignment>().Delete(a => i3Ds.Contains(a.I3D));
        }
    }

    private async Task<List<AssetManagementNetworkDevice>> QueryNetworkDevices(AssetManagementNetworkDeviceFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementNetworkDevice>().Query();
        // Each list that is set adds one Where, and the conditions combine with AND; an empty but
        // non-null list matches nothing, unlike a null one, which does not restrict.
        if (filter.I3Ds != null) query = query.Where(d => filter.I3Ds.Contains(d.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(d => filter.CustomerI3Ds.Contains(d.CustomerI3D));
        if (filter.CustomerSiteI3Ds != null) query = query.Where(d => filter.CustomerSiteI3Ds.Contains(d.CustomerSiteI3D));
        if (filter.CustomerAssignmentI3Ds != null) query = query.Where(d => filter.CustomerAssignmentI3Ds.Contains(d.CustomerAssignmentI3D));
        return await query.ToListAsync();
    }

    private async Task<List<AssetManagementNetworkDeviceIp>> QueryNetworkDeviceIPs(AssetManagementNetworkDeviceIpFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementNetworkDeviceIp>().Query();
        if (filter.I3Ds != null) query = query.Where(ip => filter.I3Ds.Contains(ip.I3D));
        if (filter.NetworkDeviceI3Ds != null) query = query.Where(ip => filter.NetworkDeviceI3Ds.Contains(ip.NetworkDeviceI3D));
        if (filter.IPAddresses != null) query = query.Where(ip => filter.IPAddresses.Contains(ip.IPAddress));
        return await query.ToListAsync();
    }

    private async Task<List<AssetManagementNetworkDeviceToVLanAssignment>> QueryNetworkDeviceToVLanAssignments(AssetManagementNetworkDeviceToVLanAssignmentFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementNetworkDeviceToVLanAssignment>().Query();
        // The same rule holds here: null lists do not restrict, and an empty list matches no link.
        if (filter.I3Ds != null) query = query.Where(a => filter.I3Ds.Contains(a.I3D));
        if (filter.NetworkDeviceI3Ds != null) query = query.Where(a => filter.NetworkDeviceI3Ds.Contains(a.NetworkDeviceI3D));
        if (filter.VLanI3Ds != null) query = query.Where(a => filter.VLanI3Ds.Contains(a.VLanI3D));
        return await query.ToListAsync();
    }
}
