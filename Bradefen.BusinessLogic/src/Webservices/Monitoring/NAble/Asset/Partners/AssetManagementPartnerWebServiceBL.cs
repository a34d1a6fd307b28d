/*
 * Reads and writes a customer's service partners and their items, rows that tie a partner to an
 * object by object kind and key. Reading partners maps the items separately. Reading a partner's
 * items resolves them to device, application and SNMP entities by kind, and saving replaces the
 * partner's whole item set. Item rows refer to their partner, so they are deleted before it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Partners;
using Bradefen.Data.WebServices.Monitoring.Partners;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Partners;

/// <summary>
/// Service partners of a customer (maintenance companies, suppliers) and the assets they look
/// after, read and written as DTOs.
/// </summary>
public class AssetManagementPartnerWebServiceBL : BaseBL
{
    public AssetManagementPartnerWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementPartnerDTO>> GetPartners(int customerI3D)
    {
        // Partners are selected by their customer's key.
        var partners = await Session.GetGenericDAO<AssetManagementPartner>().GetList(p => p.Customer.I3D == customerI3D);
        var dtos = ObjectMapper.Map<IList<AssetManagementPartner>, List<AssetManagementPartnerDTO>>(partners);
        // The profile leaves the items out of the partner mapping; they are mapped here.
        foreach (var (partner, dto) in partners.Zip(dtos))
        {
            // The pairs are zipped by position, so this relies on the mapped list keeping the
            // order and count of the entity list. A partner with null Items gets an empty list.
            dto.Items = ObjectMapper.Map<IList<AssetManagementPartnerItem>, List<AssetManagementPartnerItemDTO>>(partner.Items ?? new List<AssetManagementPartnerItem>());
        }

        return dtos;
    }

    /// <summary>
    /// The devices, applications and SNMP devices assigned to the partner.
    /// </summary>
    public async Task<AssetManagementPartnerItemsDTO> GetPartnerItems(int partnerI3D)
    {
        var items = await Session.GetGenericDAO<AssetManagementPartnerItem>().GetList(i => i.Partner.I3D == partnerI3D);
        // Picks the items of one kind and casts their ObjectI3D to int. Items of any other kind
        // are left out of the result.
        List<int> IdsOf(BradefenObjectKindNumeric kind) => items.Where(i => i.ObjectKind == kind).Select(i => (int)i.ObjectI3D).ToList();

        var deviceI3Ds = IdsOf(BradefenObjectKindNumeric.AssetManagementDeviceClass);
        var applicationI3Ds = IdsOf(BradefenObjectKindNumeric.AssetManagementApplicationClass);
        var snmpI3Ds = IdsOf(BradefenObjectKindNumeric.AssetManagementSNMPDevices);

        // Three queries, one per kind; a kind without items yields an empty list. Keys with no
        // matching row simply drop out.
        var partnerItems = new AssetManagementPartnerItems
        {
            PartnerI3D = partnerI3D,
            Devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => deviceI3Ds.Contains(d.I3D)),
            Applications = await Session.GetGenericDAO<AssetManagementApplication>().GetList(a => applicationI3Ds.Contains((int)a.I3D)),
            SnmpDevices = await Session.GetGenericDAO<AssetManagementSNMPDetail>().GetList(s => snmpI3Ds.Contains(s.I3D)),
        };

        return ObjectMapper.Map<AssetManagementPartnerItems, AssetManagementPartnerItemsDTO>(partnerItems);
    }

    /// <summary>
    /// Saves the partner with its item list; items no longer in the list are removed.
    /// </summary>
    public async Task<AssetManagementPartnerDTO> SavePartner(AssetManagementPartnerDTO partnerDTO)
    {
        Guard.NotNull(partnerDTO, nameof(partnerDTO));

        var partner = ObjectMapper.Map<AssetManagementPartnerDTO, AssetManagementPartner>(partnerDTO);
        // The items are detached so the partner row is saved alone. They are then saved against
        // the key the save returns.
        var items = partner.Items ?? new List<AssetManagementPartnerItem>();
        partner.Items = null;
        partner = await Session.GetGenericDAO<AssetManagementPartner>().SaveOrUpdate(partner);

        var partnerI3D = partner.I3D;
        // Replace, not merge: every stored item of the partner is deleted and the given list is
        // inserted again. Example: stored items A and B with incoming B and C leave B and C, both
        // under new keys.
        await Session.GetGenericDAO<AssetManagementPartnerItem>().Delete(i => i.Partner.I3D == partnerI3D);
        var savedItems = new List<AssetManagementPartnerItem>();
        foreach (var item in items)
        {
            // Resetting I3D to 0 makes each item a new row, even one that was sent with the key of
            // a row deleted just above.
            item.I3D = 0;
            item.Partner = partner;
            savedItems.Add(await Session.GetGenericDAO<AssetManagementPartnerItem>().Save(item));
        }

        var result = ObjectMapper.Map<AssetManagementPartner, AssetManagementPartnerDTO>(partner);
        result.Items = ObjectMapper.Map<List<AssetManagementPartnerItem>, List<AssetManagementPartnerItemDTO>>(savedItems);
        return result;
    }

    public async Task DeletePartner(int partnerI3D)
    {
        // Items go first because they refer to the partner. An unknown key deletes nothing.
        await Session.GetGenericDAO<AssetManagementPartnerItem>().Delete(i => i.Partner.I3D == partnerI3D);
        await Session.GetGenericDAO<AssetManagementPartner>().Delete(p => p.I3D == partnerI3D);
    }
}
