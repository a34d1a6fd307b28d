/*
 * Stores the network objects found by discovery per customer and optional site, with a name, type
 * and note set by users. Saving looks an object up by key or else by customer and MAC address, so
 * a repeated find updates the same row, and the user-set fields survive a save that leaves them
 * empty. The three setters share one load-change-save helper that reports an unknown object as an
 * error Result. Reads and deletes share one IQueryable builder, whose site filter can also select
 * objects without a site.
 */
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkDiscovery;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkDiscovry;

/// <summary>
/// The network objects the agents' discovery finds per customer (and site), with the name, type and note a user gives
/// them.
/// </summary>
public class AssetManagementNetworkDiscoveryObjectWebServiceBL : BaseBL
{
    public AssetManagementNetworkDiscoveryObjectWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementNetworkDiscoveryObjectDTO>> GetAssetManagementNetworkDiscoveryObjectsByFilter(AssetManagementNetworkDiscoveryObjectFilter filter)
    {
        // A null filter becomes an empty one, which returns every stored object.
        var objects = await Query(filter ?? new AssetManagementNetworkDiscoveryObjectFilter()).ToListAsync();
        return ObjectMapper.Map<List<AssetManagementNetworkDiscoveryObject>, List<AssetManagementNetworkDiscoveryObjectDTO>>(objects);
    }

    /// <summary>
    /// Saves the found objects. One without a key that the customer already has under its MAC address updates that one
    /// (chosen reading: the MAC address names the object); it keeps its first find time and, where the new one has
    /// none, its custom name, type and note.
    /// </summary>
    public async Task<List<AssetManagementNetworkDiscoveryObjectDTO>> SaveOrUpdateAssetManagementNetworkDiscoveryObjects(List<AssetManagementNetworkDiscoveryObjectDTO> objects)
    {
        var dao = Session.GetGenericDAO<AssetManagementNetworkDiscoveryObject>();
        var saved = new List<AssetManagementNetworkDiscoveryObjectDTO>();
        foreach (var dto in objects ?? new List<AssetManagementNetworkDiscoveryObjectDTO>())
        {
            // Lookup order: a positive I3D loads by key. Otherwise a non-empty MAC searches that
            // customer's objects for the same MAC string and takes the first match, and without a
            // MAC nothing is looked up. Whatever is not found becomes a new object.
            var stored = dto.I3D > 0
                ? await dao.GetById(dto.I3D)
                : string.IsNullOrEmpty(dto.MacAddress) ? null : (await dao.GetEntityList(o => o.CustomerI3D == dto.CustomerI3D && o.MacAddress == dto.MacAddress)).FirstOrDefault();
            var entity = stored ?? new AssetManagementNetworkDiscoveryObject();
            // These values are kept before mapping because ObjectMapper.Map(dto, entity) writes
            // the DTO's fields over the entity.
            var (firstFoundAt, customName, customType, note) = (entity.FirstFoundAt, entity.CustomName, entity.CustomType, entity.Note);
            var i3D = entity.I3D;
            ObjectMapper.Map(dto, entity);
            // Restores the key: a MAC match sent with I3D 0 keeps the stored object's key, and a
            // new object keeps its default.
            entity.I3D = i3D;
            // A stored first-find time is kept. Otherwise the DTO's FirstFoundAt is used, then its
            // FoundAt, then the local time now.
            entity.FirstFoundAt = firstFoundAt ?? dto.FirstFoundAt ?? dto.FoundAt ?? DateTime.Now;
            // An empty or null value in the DTO keeps the stored one, so this method cannot clear
            // these three fields, while the setters below can.
            if (string.IsNullOrEmpty(dto.CustomName)) entity.CustomName = customName;
            if (string.IsNullOrEmpty(dto.CustomType)) entity.CustomType = customType;
            if (string.IsNullOrEmpty(dto.Note)) entity.Note = note;
            await dao.SaveOrUpdate(entity);
            saved.Add(ObjectMapper.Map<AssetManagementNetworkDiscoveryObject, AssetManagementNetworkDiscoveryObjectDTO>(entity));
        }
        return saved;
    }

    /// <summary>
    /// Deletes the objects the filter selects; an empty filter is refused.
    /// </summary>
    public async Task DeleteAssetManagementNetworkDiscoveryObjectsByFilter(AssetManagementNetworkDiscoveryObjectFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // An all-null filter would select every object and is refused. A filter of empty lists
        // passes the guard but matches nothing.
        Guard.Not(filter.I3Ds == null && filter.CustomerI3Ds == null && filter.CustomerSiteI3Ds == null && string.IsNullOrEmpty(filter.MacAddress), "Filter must not be empty");

        var i3Ds = await Query(filter).Select(o => o.I3D).ToListAsync();
        await Session.GetGenericDAO<AssetManagementNetworkDiscoveryObject>().Delete(o => i3Ds.Contains(o.I3D));
    }

    /// <summary>
    /// The setters write the DTO's value even when it is null or empty. Only the one field changes,
    /// and the other DTO fields are ignored.
    /// </summary>
    public Task<Result> SetCustomName(AssetManagementNetworkDiscoveryObjectDTO dto) => Set(dto, o => o.CustomName = dto.CustomName);

    public Task<Result> SetCustomType(AssetManagementNetworkDiscoveryObjectDTO dto) => Set(dto, o => o.CustomType = dto.CustomType);

    public Task<Result> SetNote(AssetManagementNetworkDiscoveryObjectDTO dto) => Set(dto, o => o.Note = dto.Note);

    /// <summary>
    /// A null DTO or a key that loads nothing returns an error Result without saving.
    /// </summary>
    private async Task<Result> Set(AssetManagementNetworkDiscoveryObjectDTO dto, Action<AssetManagementNetworkDiscoveryObject> set)
    {
        var dao = Session.GetGenericDAO<AssetManagementNetworkDiscoveryObject>();
        var entity = dto == null ? null : await dao.GetById(dto.I3D);
        if (entity == null)
            return Result.AsError("Network discovery object not found");
        set(entity);
        await dao.SaveOrUpdate(entity);
        return Result.AsSuccess();
    }

    private IQueryable<AssetManagementNetworkDiscoveryObject> Query(AssetManagementNetworkDiscoveryObjectFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementNetworkDiscoveryObject>().Query();
        if (filter.I3Ds != null) query = query.Where(o => filter.I3Ds.Contains(o.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(o => filter.CustomerI3Ds.Contains(o.CustomerI3D));
        if (filter.CustomerSiteI3Ds != null)
        {
            // The site list is split into plain keys and a flag for a null entry. Example: {3,
            // null} matches objects at site 3 and objects without a site, while {3} matches only
            // site 3.
            var sites = filter.CustomerSiteI3Ds.Where(s => s.HasValue).Select(s => s.Value).ToList();
            var noSite = filter.CustomerSiteI3Ds.Contains(null);
            query = query.Where(o => (o.CustomerSiteI3D.HasValue && sites.Contains(o.CustomerSiteI3D.Value)) || (noSite && o.CustomerSiteI3D == null));
        }
        // An empty or null MAC does not restrict, and a given one must match exactly.
        if (!string.IsNullOrEmpty(filter.MacAddress)) query = query.Where(o => o.MacAddress == filter.MacAddress);
        return query;
    }
}
