/*
 * Maps the ContractPricingType entity to the dbo.VertragBepreisungArt table through
 * FluentNHibernate, with I3D as the identifier and three nullable data columns.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Contracts.Settings;

public class ContractPricingTypeMaps : ClassMap<ContractPricingType>
{
    public ContractPricingTypeMaps()
    {
        Schema("dbo");
        Table("VertragBepreisungArt");
        Id(x => x.I3D).Column("I3D");
        Map(x => x.ItemIndex).Column("ItemIndex").Nullable();
        Map(x => x.Status).Column("Status").Nullable();
        // Text is declared with a length of 50 characters for the mapped column.
        Map(x => x.Text).Column("Text").Length(50).Nullable();
    }
}
