/*
 * Maps BradefenConstant entities onto the BradefenConstant table for FluentNHibernate, keyed by
 * I3D, with caption, value and name marked not nullable.
 */
using Bradefen.Data.Entities.Constants;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Constants;

public class BradefenConstantMaps : ClassMap<BradefenConstant>
{
    public BradefenConstantMaps()
    {
        Table("BradefenConstant");

        this.Id(id => id.I3D);

        this.Map(map => map.Caption).Column("Caption").Length(128).Not.Nullable();
        this.Map(map => map.Value).Column("Value").Not.Nullable();
        this.Map(map => map.Description).Column("Description");
        // The Name property is stored in the column ConstantName, so plain SQL against this table
        // must use that column name.
        this.Map(map => map.Name).Column("ConstantName").Length(256).Not.Nullable();
    }
}
