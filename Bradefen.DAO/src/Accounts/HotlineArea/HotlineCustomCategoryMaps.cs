using Bradefen.Data.Entities.Accounts.HotlineArea;

namespace Bradefen.DAO.Mappings.Accounts.HotlineArea;

/// <summary>
/// A custom hotline category with its remote-access data: table HotlineCustomCategories (the statement names of its
/// update scripts, e.g. AddRDPColumnsToHotlineCustomCategories); columns after the properties (chosen here).
/// </summary>
public class HotlineCustomCategoryMaps : BaseMaps<HotlineCustomCategory>
{
    public HotlineCustomCategoryMaps()
    {
        Table("HotlineCustomCategories");
        Map(x => x.IsActive);
        Map(x => x.Name);
        Map(x => x.Image).Length(int.MaxValue).Nullable();
        Map(x => x.RDPVPNRequired);
        Map(x => x.RDPHost);
        Map(x => x.RDPPort);
        Map(x => x.RDPDomain);
        Map(x => x.RDPUsername);
        Map(x => x.RDPPassword);
        Map(x => x.TVPath);
        Map(x => x.TVID);
        Map(x => x.TVPassword);
        Map(x => x.SSHVPNRequired);
        Map(x => x.SSHHost);
        Map(x => x.SSHPort);
        Map(x => x.SSHUsername);
        Map(x => x.SSHPassword);
    }
}

/// <summary>
/// A custom hotline item of a customer in a category: table HotlineCustomItems (statement CreateHotlineCustomItemsIfNotExists);
/// columns after the properties (chosen here).
/// </summary>
public class HotlineCustomItemMaps : BaseMaps<HotlineCustomItem>
{
    public HotlineCustomItemMaps()
    {
        Table("HotlineCustomItems");
        Map(x => x.Name);
        Map(x => x.HotlineCustomCategoryI3D);
        Map(x => x.IsActive);
        Map(x => x.CustomerI3D);
        Map(x => x.EditorI3D).Nullable();
    }
}
