/*
 * Maps the ContractPricingWay entity to the dbo.VertragBepreisungWeise table through
 * FluentNHibernate, using the same column layout as the pricing-type map.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Contracts.Settings;

public class ContractPricingWayMaps : ClassMap<ContractPricingWay>
{
    public ContractPricingWayMaps()
    {
        Schema("dbo");
        Table("VertragBepreisungWeise");
        Id(x => x.I3D).Column("I3D");
        Map(x => x.ItemIndex).Column("ItemIndex").Nullable();
        Map(x => x.Status).Column("Status").Nullable();
        // Text here is declared with a length of only 10 characters, not the 50 used by the
        // pricing-type map.
        Map(x => x.Text).Column("Text").Length(10).Nullable();
    }
}
