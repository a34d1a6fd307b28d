/*
 * Maps the ProductGroup entity onto the AngebotKlassif table, storing Name in a nullable Text
 * column of length 50.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Offers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Offers
{
    public class ProductGroupMaps : ClassMap<ProductGroup>
    {
        public ProductGroupMaps()
        {
            Table("AngebotKlassif");

            Id(f => f.I3D).Column("I3D");
            Map(f => f.Name).Column("Text").Length(50).Nullable();
        }
    }
}
