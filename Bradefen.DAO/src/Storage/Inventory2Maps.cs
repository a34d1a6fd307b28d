/*
 * Maps the Inventory2 entity to the Inventur table with FluentNHibernate, storing State through
 * the InventoryState custom type and loading Groups as a one-to-many collection.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.Storage;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement;

namespace Bradefen.DAO.Mappings.Storage
{
    public class Inventory2Maps : ClassMap<Inventory2>
    {
        public Inventory2Maps()
        {
            Table("Inventur");
            Id(a => a.I3D);
            Map(a => a.Date).Column("Datum");
            Map(a => a.State).Column("Status").CustomType<InventoryState>();
            Map(a => a.Name).Column("Text");
            // Inverse leaves the InventurI3D foreign key to the group side, and DeleteOrphan also
            // deletes group rows removed from the collection.
            HasMany(x => x.Groups).KeyColumn("InventurI3D").Inverse().Cascade.DeleteOrphan();
        }
    }
}
