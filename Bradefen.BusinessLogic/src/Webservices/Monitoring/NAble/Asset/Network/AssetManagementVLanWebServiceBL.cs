/*
 * Reads, saves and deletes VLans and their address pairs, rows that hold a private and a public
 * address under a VLan key. Each private query method ANDs a Contains condition for every non-null
 * filter list. With LoadAllInformation, GetVLansByFilter loads the address pairs of all matched
 * VLans in one call and splits them per VLan. Deletes read the matching keys first, then remove
 * the rows that refer to them before the rows themselves: asset links before address pairs, and
 * address pairs plus port and device links before the VLans.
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
/// VLans of a customer and their address pairs, read, saved and deleted by filter.
/// A filter list left null does not restrict by that field.
/// </summary>
public class AssetManagementVLanWebServiceBL : BaseBL
{
    public AssetManagementVLanWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementVLanDTO>> GetVLansByFilter(AssetManagementVLanFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var result = ObjectMapper.Map<List<AssetManagementVLan>, List<AssetManagementVLanDTO>>(await QueryVLans(filter));

        // The Count check avoids a query for an empty key list, which could only return nothing.
        if (filter.LoadAllInformation && result.Count > 0)
        {
            var ips = await GetVLanIPsByFilter(new AssetManagementVLanIPFilter { VLanI3Ds = result.Select(v => v.I3D).ToList() });
            foreach (var vLan in result)
            {
                // Example: pairs for VLans 10 and 11 come back together, and VLan 10 keeps those
                // with VLanI3D 10. A VLan without pairs gets an empty list.
                vLan.VLanIPs = ips.Where(ip => ip.VLanI3D == vLan.I3D).ToList();
            }
        }

        return result;
    }

    /// <summary>
    /// Saves in list order, and a null list gives an empty result. Only the VLan rows are written
    /// by this method's own code; address pairs go through SaveOrUpdateVLanIPs.
    /// </summary>
    public async Task<List<AssetManagementVLanDTO>> SaveOrUpdateVLans(List<AssetManagementVLanDTO> vLans)
    {
        var dao = Session.GetGenericDAO<AssetManagementVLan>();
        var result = new List<AssetManagementVLanDTO>();
        foreach (var dto in vLans ?? new List<AssetManagementVLanDTO>())
        {
            // The entity the save returns is mapped back, so the result carries its I3D.
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementVLanDTO, AssetManagementVLan>(dto));
            result.Add(ObjectMapper.Map<AssetManagementVLan, AssetManagementVLanDTO>(saved));
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching VLans with their address pairs and the port and device links to them.
    /// </summary>
    public async Task DeleteVLansByFilter(AssetManagementVLanFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // An empty match returns before any delete. An all-null filter matches, and so deletes,
        // every VLan.
        var vLanI3Ds = (await QueryVLans(filter)).Select(v => v.I3D).ToList();
        if (vLanI3Ds.Count == 0)
        {
            return;
        }

        // This also removes the asset links of those address pairs.
        await DeleteVLanIPsByFilter(new AssetManagementVLanIPFilter { VLanI3Ds = vLanI3Ds });
        // Port links and network device links refer to VLans by VLanI3D and must be gone before
        // the VLans are deleted.
        await Session.GetGenericDAO<AssetManagementSwitchPortToVlanAssignment>().Delete(a => vLanI3Ds.Contains(a.VLanI3D));
        await Session.GetGenericDAO<AssetManagementNetworkDeviceToVLanAssignment>().Delete(a => vLanI3Ds.Contains(a.VLanI3D));
        await Session.GetGenericDAO<AssetManagementVLan>().Delete(v => vLanI3Ds.Contains(v.I3D));
    }

    public async Task<List<AssetManagementVLanIPDTO>> GetVLanIPsByFilter(AssetManagementVLanIPFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return ObjectMapper.Map<List<AssetManagementVLanIP>, List<AssetManagementVLanIPDTO>>(await QueryVLanIPs(filter));
    }

    /// <summary>
    /// Saves the pairs one by one in list order, and a null list gives an empty result. Each row is
    /// saved as mapped, so its VLanI3D must already be set in the DTO.
    /// </summary>
    public async Task<List<AssetManagementVLanIPDTO>> SaveOrUpdateVLanIPs(List<AssetManagementVLanIPDTO> ips)
    {
        var dao = Session.GetGenericDAO<AssetManagementVLanIP>();
        var result = new List<AssetManagementVLanIPDTO>();
        foreach (var dto in ips ?? new List<AssetManagementVLanIPDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementVLanIPDTO, AssetManagementVLanIP>(dto));
            result.Add(ObjectMapper.Map<AssetManagementVLanIP, AssetManagementVLanIPDTO>(saved));
        }
        return result;
    }

    public async Task DeleteVLanIPsByFilter(AssetManagementVLanIPFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // Keys are read first so the link delete and the pair delete act on the same rows.
        var ipI3Ds = (await QueryVLanIPs(filter)).Select(ip => ip.I3D).ToList();
        if (ipI3Ds.Count == 0)
        {
            return;
        }

        // The asset links of an address pair go with it.
        await Session.GetGenericDAO<AssetManagementVlanIPToAssetAssignment>().Delete(a => ipI3Ds.Contains(a.VlanIPI3D));
        await Session.GetGenericDAO<AssetManagementVLanIP>().Delete(ip => ipI3Ds.Contains(ip.I3D));
    }

    /// <summary>
    /// Each non-null list adds an AND condition, and an empty list matches nothing.
    /// </summary>
    private async Task<List<AssetManagementVLan>> QueryVLans(AssetManagementVLanFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementVLan>().Query();
        if (filter.I3Ds != null) query = query.Where(v => filter.I3Ds.Contains(v.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(v => filter.CustomerI3Ds.Contains(v.CustomerI3D));
        if (filter.CustomerSiteI3Ds != null) query = query.Where(v => filter.CustomerSiteI3Ds.Contains(v.CustomerSiteI3D));
        if (filter.CustomerAssignmentI3Ds != null) query = query.Where(v => filter.CustomerAssignmentI3Ds.Contains(v.CustomerAssignmentI3D));
        return await query.ToListAsync();
    }

    /// <summary>
    /// The address lists match stored strings by equality only, so a different spelling of the same
    /// address does not match.
    /// </summary>
    private async Task<List<AssetManagementVLanIP>> QueryVLanIPs(AssetManagementVLanIPFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementVLanIP>().Query();
        if (filter.I3Ds != null) query = query.Where(ip => filter.I3Ds.Contains(ip.I3D));
        if (filter.VLanI3Ds != null) query = query.Where(ip => filter.VLanI3Ds.Contains(ip.VLanI3D));
        if (filter.PrivateIPAddresses != null) query = query.Where(ip => filter.PrivateIPAddresses.Contains(ip.PrivateIPAddress));
        if (filter.PublicIPAddresses != null) query = query.Where(ip => filter.PublicIPAddresses.Contains(ip.PublicIPAddress));
        return await query.ToListAsync();
    }
}
