/*
 * Maps RBChecklistWorkplanAssignmentObjects to its table, pairing a virtual object I3D with a
 * workplan I3D. Both I3Ds and the Deactivated value are required.
 */
using Bradefen.Data.Entities.ItPlanner;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.ItPlanner;

public class ChecklistWorkplanAssignmentObjectsMaps : ClassMap<RBChecklistWorkplanAssignmentObjects>
{
    public ChecklistWorkplanAssignmentObjectsMaps()
    {
        Table("RBChecklistWorkplanAssignmentObjects");
        Id(x => x.I3D);
        Map(x => x.VirtualObjectI3D).Not.Nullable();
        Map(x => x.WorkplanI3D).Not.Nullable();
        Map(x => x.Deactivated).Not.Nullable();
    }
}
