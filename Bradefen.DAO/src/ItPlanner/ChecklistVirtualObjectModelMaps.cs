/*
 * Maps RBChecklistVirtualObjectModel to a table of the same name with FluentNHibernate. A model
 * has a required name and an optional vendor, each up to 512 characters, plus an optional object
 * kind.
 */
using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces.ItPlaner;
using FluentNHibernate.Mapping;
using NHibernate.Type;

namespace Bradefen.DAO.Mappings.ItPlanner;

public class ChecklistVirtualObjectModelMaps : ClassMap<RBChecklistVirtualObjectModel>
{
    public ChecklistVirtualObjectModelMaps()
    {
        Table("RBChecklistVirtualObjectModel");
        Id(x => x.I3D);
        Map(x => x.ModelName).Length(512).Not.Nullable();
        Map(x => x.ObjectKind).CustomType<ChecklistVirtualObjectModelKind>().Nullable();
        Map(x => x.Vendor).Length(512).Nullable();
        Map(x => x.Status).CustomType<Int32Type>().Not.Nullable();
    }
}
