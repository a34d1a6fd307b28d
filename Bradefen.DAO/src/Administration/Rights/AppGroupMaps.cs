using Bradefen.Data.Entities.Administration;

namespace Bradefen.DAO.Mappings.Administration.Rights
{
    /// <summary>
    /// A right group (table Sichgrup); its rights through Sichtrus (Gruppe, Recht), its users through Sichmemb (Gruppe, Benutzer).
    /// </summary>
    public class AppGroupMaps : BaseMaps<AppGroup>
    {
        public AppGroupMaps()
        {
            Table("Sichgrup");
            Map(g => g.Name).Column("Name");
            Map(g => g.Status).Column("Status").Nullable();
            HasManyToMany(g => g.Users).Table("Sichmemb").ParentKeyColumn("Gruppe").ChildKeyColumn("Benutzer").Inverse().LazyLoad();
            HasManyToMany(g => g.Rights).Table("Sichtrus").ParentKeyColumn("Gruppe").ChildKeyColumn("Recht").LazyLoad();
        }
    }
}
