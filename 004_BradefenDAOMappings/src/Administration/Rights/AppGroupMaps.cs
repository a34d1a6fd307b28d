using Bradefen.Data.Entities.Administration;

namespace Bradefen.DAO.Mappings.Administration.Rights
{
    /// <summary>
    /// A right group (table Sichgrup); its rights through Sichtrus (Gruppe, Recht). The members (Sichmemb) are
    /// reached through <see cref="AppUserMember"/>: the user table has no mapping here, so Users is not mapped.
    /// </summary>
    public class AppGroupMaps : BaseMaps<AppGroup>
    {
        public AppGroupMaps()
        {
            Table("Sichgrup");
            Map(g => g.Name).Column("Name");
            Map(g => g.Status).Column("Status").Nullable();
            HasManyToMany(g => g.Rights).Table("Sichtrus").ParentKeyColumn("Gruppe").ChildKeyColumn("Recht").LazyLoad();
        }
    }
}
