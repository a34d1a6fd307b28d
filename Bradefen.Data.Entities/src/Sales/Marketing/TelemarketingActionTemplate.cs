/*
 * Defines an action template belonging to one telemarketing campaign by id, with a caption, a
 * status and a Sorting integer.
 */
using Bradefen.Data.Entities;


namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class TelemarketingActionTemplate : BaseEntity
    {
        public virtual string Caption { get; set; }

        public virtual int Status { get; set; }
        public virtual int Sorting { get; set; }

        public virtual int TelemarketingI3D { get; set; }
    }
}
