/*
 * Reads, saves and deletes a customer's public networks and the single IP rows that belong to
 * them. Two private Query methods build the filtered queries that the public read and delete
 * methods share. Reading networks with LoadAllInformation attaches each network's addresses
 * through GetPublicNetworkIPsByFilter. Deleting networks goes through
 * DeletePublicNetworkIPsByFilter, which removes the customer assignments of those addresses before
 * the addresses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Network;

/// <summary>
/// Public networks of a customer and their single addresses, read, saved and deleted by filter.
/// A filter list left null does not restrict by that field.
/// </summary>
public class AssetManagementPublicNetworkWebServiceBL : BaseBL
{
    public AssetManagementPublicNetworkWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementPublicNetworkDTO>> GetPublicNetworksByFilter(AssetManagementPublicNetworkFilter filter, LoggedInUser loggedInUser)
    {
        Guard.NotNull(filter, nameof(filter));

        var networks = await QueryPublicNetworks(filter);
        var result = ObjectMapper.Map<List<AssetManagementPublicNetwork>, List<AssetManagementPublicNetworkDTO>>(networks);

        // Addresses are attached only when asked for and when a network was found, so an empty
        // result runs no address query.
        if (filter.LoadAllInformation && result.Count > 0)
        {
            // The addresses of all found networks are read at once and handed to their network.
            var ips = await GetPublicNetworkIPsByFilter(new AssetManagementPublicNetworkIPFilter { PublicNetworkI3Ds = result.Select(n => n.I3D).ToList() }, loggedInUser);
            foreach (var network in result)
            {
                // A network without address rows gets an empty list.
                network.NetworkIPs = ips.Where(ip => ip.PublicNetworkI3D == network.I3D).ToList();
            }
        }

        return result;
    }

    public async Task<List<AssetManagementPublicNetworkDTO>> SaveOrUpdatePublicNetworks(List<AssetManagementPublicNetworkDTO> networks)
    {
        var dao = Session.GetGenericDAO<AssetManagementPublicNetwork>();
        var result = new List<AssetManagementPublicNetworkDTO>();
        // A null list saves nothing; each network is saved on its own, and the result follows
        // input order with the saved entities mapped back. Address rows are not written here, even
        // when a DTO carries NetworkIPs.
        foreach (var dto in networks ?? new List<AssetManagementPublicNetworkDTO>())
        {
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementPublicNetworkDTO, AssetManagementPublicNetwork>(dto));
            result.Add(ObjectMapper.Map<AssetManagementPublicNetwork, AssetManagementPublicNetworkDTO>(saved));
        }
        return result;
    }

    /// <summary>
    /// Deletes the matching networks together with their addresses.
    /// </summary>
    public async Task DeletePublicNetworksByFilter(AssetManagementPublicNetworkFilter filter, LoggedInUser loggedInUser)
    {
        Guard.NotNull(filter, nameof(filter));

        // The networks are picked with the reading filter, so a filter with every list null
        // selects all of them; if nothing matches, nothing is deleted.
        var networkI3Ds = (await QueryPublicNetworks(filter)).Select(n => n.I3D).ToList();
        if (networkI3Ds.Count == 0)
        {
            return;
        }

        // Addresses, and with them their customer assignments, are removed before the networks so
        // that none is left pointing at a deleted network.
        await DeletePublicNetworkIPsByFilter(new AssetManagementPublicNetworkIPFilter { PublicNetworkI3Ds = networkI3Ds }, loggedInUser);
        await Session.GetGenericDAO<AssetManagementPublicNetwork>().Delete(n => networkI3Ds.Contains(n.I3D));
    }

    public async Task<List<AssetManagementPublicNetworkIPDTO>> GetPublicNetworkIPsByFilter(AssetManagementPublicNetworkIPFilter filter, LoggedInUser loggedInUser)
    {
        Guard.NotNull(filter, nameof(filter));

        var ips = await QueryPublicNetworkIPs(filter);
        return ObjectMapper.Map<List<AssetManagementPublicNetworkIP>, List<AssetManagementPublicNetworkIPDTO>>(ips);
    }

    public async Task<List<AssetManagementPublicNetworkIPDTO>> SaveOrUpdatePublicNetworkIPs(List<AssetManagementPublicNetworkIPDTO> ips)
    {
        var dao = Session.GetGenericDAO<AssetManagementPublicNetworkIP>();
        var result = new List<AssetManagementPublicNetworkIPDTO>();
        foreach (var dto in ips ?? new List<AssetManagementPublicNetworkIPDTO>())
        {
            // Each address is saved on its own; the result holds the saved rows mapped back, in
            // input order.
            var saved = await dao.SaveOrUpdate(ObjectMapper.Map<AssetManagementPublicNetworkIPDTO, AssetManagementPublicNetworkIP>(dto));
            result.Add(ObjectMapper.Map<AssetManagementPublicNetworkIP, AssetManagementPublicNetworkIPDTO>(saved));
        }
        return result;
    }

    public async Task DeletePublicNetworkIPsByFilter(AssetManagementPublicNetworkIPFilter filter, LoggedInUser loggedInUser)
    {
        Guard.NotNull(filter, nameof(filter));

        // The keys are read once so that the assignments and the addresses are deleted by the same
        // key list; with no match the method returns before either delete.
        var ipI3Ds = (await QueryPublicNetworkIPs(filter)).Select(ip => ip.I3D).ToList();
        if (ipI3Ds.Count == 0)
        {
            return;
        }

        // The customer assignments of an address go with it.
        await Session.GetGenericDAO<AssetManagementPublicNetworkIpToCustomerAssignment>().Delete(a => ipI3Ds.Contains(a.PublicNetworkIPI3D));
        // This runs after the assignments so that no assignment is left pointing at a deleted
        // address.
        await Session.GetGenericDAO<AssetManagementPublicNetworkIP>().Delete(ip => ipI3Ds.Contains(ip.I3D));
    }

    private async Task<List<AssetManagementPublicNetwork>> QueryPublicNetworks(AssetManagementPublicNetworkFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementPublicNetwork>().Query();
        // Each list that is set adds one Where, and the conditions combine with AND; an empty but
        // non-null list matches nothing, while a null one does not restrict.
        if (filter.I3Ds != null) query = query.Where(n => filter.I3Ds.Contains(n.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(n => filter.CustomerI3Ds.Contains(n.CustomerI3D));
        if (filter.CustomerSiteI3Ds != null) query = query.Where(n => filter.CustomerSiteI3Ds.Contains(n.CustomerSiteI3D));
        return await query.ToListAsync();
    }

    private async Task<List<AssetManagementPublicNetworkIP>> QueryPublicNetworkIPs(AssetManagementPublicNetworkIPFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementPublicNetworkIP>().Query();
        if (filter.I3Ds != null) query = query.Where(ip => filter.I3Ds.Contains(ip.I3D));
        // The network-key condition is how reading and deleting networks reach the addresses of
        // those networks.
        if (filter.PublicNetworkI3Ds != null) query = query.Where(ip => filter.PublicNetworkI3Ds.Contains(ip.PublicNetworkI3D));
        return await query.ToListAsync();
    }
}
