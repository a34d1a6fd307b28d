/*
 * Entity for a checklist resource, holding a name, a resource type and an optional employee key.
 */
namespace Bradefen.Data.Entities.ItPlanner
{
    public class RBChecklistRessource : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual Interfaces.ItPlaner.RBChecklistRessourceType TypeOf { get; set; }
        public virtual int? EmployeeI3D { get; set; }
    }
}
