/*
 * Maps a right to table Sichrech as a tree, in which Parent and Children share the column
 * OwnerRecht.
 */
using Bradefen.Data.Entities.Administration;

namespace Bradefen.DAO.Mappings.Administration.Rights
{
    /// <summary>
    /// A right (table Sichrech): its parent is OwnerRecht, the groups holding it come through Sichtrus.
    /// </summary>
    public class AppRightMaps : BaseMaps<AppRight>
    {
        public AppRightMaps()
        {
            Table("Sichrech");
            // The key is assigned, so a new right must carry its I3D before it is saved.
            Id(r => r.I3D).GeneratedBy.Assigned();
            Map(r => r.Number).Column("Nummer");
            Map(r => r.FormControl).Column("FormCont");
            Map(r => r.Text).Column("Text");
            Map(r => r.numChildren).Column("NumChildren");
            Map(r => r.Description).Column("Beschreibung");
            Map(r => r.Obsolete).Column("Obsolete");
            References(r => r.Parent).Column("OwnerRecht").NotFound.Ignore();
            // Children is inverse, so only Parent writes OwnerRecht; adding a child to this list
            // alone stores nothing.
            HasMany(r => r.Children).KeyColumn("OwnerRecht").Inverse().LazyLoad();
            HasManyToMany(r => r.Groups).Table("Sichtrus").ParentKeyColumn("Recht").ChildKeyColumn("Gruppe").Inverse().LazyLoad();
        }
    }
}
