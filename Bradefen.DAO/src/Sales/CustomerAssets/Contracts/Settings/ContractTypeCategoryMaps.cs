/*
 * Maps the ContractTypeCategory entity to the dbo.VertragsArtKategorie table through
 * FluentNHibernate, covering a name, a status, and nullable creation and change fields for user,
 * date and version.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Contracts.Settings;

public class ContractTypeCategoryMaps : ClassMap<ContractTypeCategory>
{
    public ContractTypeCategoryMaps()
    {
        Schema("dbo");
        Table("VertragsArtKategorie");
        Id(x => x.I3D).Column("I3D");
        // The State property is stored in a column named Status, so the property and column names
        // differ here.
        Map(x => x.State).Column("Status").Nullable();
        Map(x => x.CreatedByI3D).Column("ErstelltVonI3D").Nullable();
        Map(x => x.ChangedByI3D).Column("GeandertVonI3D").Nullable();
        Map(x => x.CreatedDate).Column("Erstelltdatum").Nullable();
        Map(x => x.ChangedDate).Column("GeandertDatum").Nullable();
        // Name is stored in Bezeichnung and declared with a length of 60 characters.
        Map(x => x.Name).Column("Bezeichnung").Length(60).Nullable();
        // Both version columns are declared with a length of 20 characters.
        Map(x => x.CreatedVersion).Column("ErstelltVersion").Length(20).Nullable();
        Map(x => x.ChangedVersion).Column("GeandertVersion").Length(20).Nullable();
    }
}
