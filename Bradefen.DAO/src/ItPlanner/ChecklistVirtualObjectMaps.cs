/*
 * Maps RBChecklistVirtualObject onto RBChecklistVirtualObjects with FluentNHibernate. Each row
 * must have a parent, given by ParentType and ParentI3D. It may point to a customer, a source
 * (SourceType with SourceI3D) and an object kind.
 */
using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces.ItPlaner;
using FluentNHibernate.Mapping;
using NHibernate.Type;

namespace Bradefen.DAO.Mappings.ItPlanner;

public class ChecklistVirtualObjectMaps : ClassMap<RBChecklistVirtualObject>
{
    public ChecklistVirtualObjectMaps()
    {
        Table("RBChecklistVirtualObjects");
        Id(x => x.I3D);
        Map(x => x.CustomerI3D).Nullable();
        Map(x => x.Name).Length(255).Not.Nullable();
        Map(x => x.SourceType).CustomType<Bradefen.Interfaces.BradefenObjectKindNumeric>().Nullable();
        Map(x => x.SourceI3D).Nullable();
        Map(x => x.CommentOf).Length(4000).Nullable();
        Map(x => x.ObjectKind).CustomType<ChecklistVirtualObjectModelKind>().Nullable();
        Map(x => x.ParentType).CustomType<ChecklistWorkplanParentType>().Not.Nullable();
        Map(x => x.ParentI3D).Not.Nullable();
        // Status is stored through NHibernate's Int32 type, whatever the property's own type is.
        Map(x => x.Status).CustomType<Int32Type>().Not.Nullable();
    }
}
