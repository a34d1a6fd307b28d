/*
 * Maps policy exclusion entries to the AssetManagementAntivirusPolicyExclusions table, naming each
 * column explicitly; every entry needs both a kind and a value.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

public class AssetManagementAntivirusPolicyExclusionMaps : ClassMap<AssetManagementAntivirusPolicyExclusion>
{
    public AssetManagementAntivirusPolicyExclusionMaps()
    {
        Table("AssetManagementAntivirusPolicyExclusions");

        Id(a => a.I3D).Column("I3D");
        // The kind column is read and written through the given custom type rather than the
        // default property mapping.
        Map(a => a.ExclusionKind).CustomType<AssetManagementAntivirusPolicyExclusionKindEnum>().Column("ExclusionKind").Not.Nullable();
        // Length 500 sets the column size used when the schema is generated.
        Map(a => a.Value).Column("Value").Not.Nullable().Length(500);
    }
}
